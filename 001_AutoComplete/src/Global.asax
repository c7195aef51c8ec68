<%@ Application Language="C#" Inherits="AutoComplete.Global" %>
