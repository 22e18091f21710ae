namespace FrameDemo
{
    public partial class Frame1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
