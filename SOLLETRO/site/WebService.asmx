<%@ WebService Language="C#" Class="SOLLETRO.Distributed.WebServiceServer, SOLLETRO" %>
