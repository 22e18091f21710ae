<%@ Page Language="C#" MasterPageFile="~/Default.Master" CodeBehind="Default1.aspx.cs" Inherits="FrameDemo.Default1" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RadioButtonList2" runat="server">
            <asp:ListItem>HTC HD2</asp:ListItem>
            <asp:ListItem>iPhone 3GS</asp:ListItem>
            <asp:ListItem>Nokia N900</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Button ID="sendBtn" runat="server" Text="Send" OnClick="Button1_Click" />
    </form>
</asp:Content>
