namespace AspWithMongo
{
    public partial class Create
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Button showButton;

        protected global::System.Web.UI.WebControls.Label nameLabel;
    }
}
