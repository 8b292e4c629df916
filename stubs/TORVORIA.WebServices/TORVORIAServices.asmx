<%@ WebService Language="C#" Class="TORVORIA.WebServices.TORVORIAServices" %>
