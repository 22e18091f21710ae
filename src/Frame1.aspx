<%@ Page Language="C#" CodeBehind="Frame1.aspx.cs" Inherits="FrameDemo.Frame1" %>
<html>
<body>
    <form id="form" runat="server">
        <asp:GridView ID="GridView1" runat="server" />
    </form>
</body>
</html>
