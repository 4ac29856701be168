<%@ WebHandler Language="C#" Class="EventPlannerModule.EventRSSFeed" %>
