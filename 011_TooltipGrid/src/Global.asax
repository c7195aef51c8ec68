<%@ Application Language="C#" Inherits="TooltipGrid.Global" %>
