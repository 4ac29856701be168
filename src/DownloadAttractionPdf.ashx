<%@ WebHandler Language="C#" Class="EventPlannerModule.DownloadAttractionPdf" %>
