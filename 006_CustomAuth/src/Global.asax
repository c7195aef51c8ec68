<%@ Application Language="C#" Inherits="CustomAuth.Global" %>
