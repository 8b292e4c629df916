<%@ WebService Language="C#" Class="TORVORIA.WebServices.ClientDataReadWrapper" %>
