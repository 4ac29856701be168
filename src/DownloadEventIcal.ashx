<%@ WebHandler Language="C#" Class="EventPlannerModule.DownloadEventIcal" %>
