<%@ WebHandler Language="C#" Class="EventPlannerModule.FileUpload" %>
