<%@ Control Language="C#" AutoEventWireup="true" Inherits="EventPlannerModule.MyWishList" %>
<div id="pnlBootstrap" runat="server">
    <h2>My wish list</h2>
    <p><asp:Label ID="lblHelp" runat="server" Text="The events you keep in mind. Sign in to keep a wish list." /></p>
    <asp:Repeater ID="rpMyWishList" runat="server" OnItemDataBound="rpMyWishList_ItemDataBound">
        <ItemTemplate><asp:PlaceHolder ID="phContent" runat="server" /></ItemTemplate>
    </asp:Repeater>
</div>
