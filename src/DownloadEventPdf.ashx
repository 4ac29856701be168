<%@ WebHandler Language="C#" Class="EventPlannerModule.DownloadEventPdf" %>
