<%@ WebService Language="C#" Class="JsonP.Service1" %>
