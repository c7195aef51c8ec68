<%@ Application Language="C#" Inherits="Validation.Global" %>
