<%@ Page Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.EventImageUploader" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Upload images (jpg, gif, png)</title>
    <link id="theme" runat="server" rel="stylesheet" type="text/css" href="Template/module.css" />
    <asp:PlaceHolder ID="CSS" runat="server" />
    <script type="text/javascript" src="../../Resources/Libraries/jQuery/jquery.min.js"></script>
    <script type="text/javascript" src="Template/js/jquery.ui.widget.js"></script>
</head>
<body class="eventPlannerUploader">
    <form id="form1" runat="server" enctype="multipart/form-data">
        <label>Upload images (jpg, gif, png): <input type="file" name="files[]" multiple="multiple" /></label>
        <input type="submit" value="Upload" />
    </form>
</body>
</html>
