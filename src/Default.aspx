<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="MediaStore.Web.Default" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>MediaStore</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
