<%@ Application Language="C#" Inherits="UserProfileDemo.Global" %>
