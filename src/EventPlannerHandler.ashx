<%@ WebHandler Language="C#" Class="EventPlannerModule.EventPlannerHandler" %>
