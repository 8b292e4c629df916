<%@ WebService Language="C#" Class="TORVORIA.WebServices.ClientDataWriteWrapper" %>
