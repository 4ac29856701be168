<%@ WebHandler Language="C#" Class="EventPlannerModule.EventDigitalDownloadFileUpload" %>
