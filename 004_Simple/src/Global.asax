<%@ Application Language="C#" Inherits="Simple.Global" %>
