/*
 * Master page built on the Facebook iframe canvas master page; its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace FrameDemo
{
    public partial class Default : Facebook.Web.CanvasIFrameMasterPage
    {
        
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        public Default()
        {
            // Set in the constructor so the flag is in place before any page event of this master
            // runs.
            this.RequireLogin = true;
        }
    }
}
