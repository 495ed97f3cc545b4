<%@ Page Language="C#" Inherits="AspWithMongo.Create" %>
<html>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="showButton" runat="server" Text="Show" OnClick="showButton_Click" />
        <asp:Label ID="nameLabel" runat="server" />
    </form>
</body>
</html>
