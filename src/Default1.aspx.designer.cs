namespace FrameDemo
{
    public partial class Default1
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList2;

        protected global::System.Web.UI.WebControls.Button sendBtn;
    }
}
