<%@ WebHandler Language="C#" Class="AutoComplete.PlayersAutoComplete" %>
