/*
 * Posts the user's radio-button choice to their Facebook stream. On the send click, the handler
 * reads the selected option, builds a message and an attachment carrying one image, and publishes
 * it through the Api held by the master page. The Master property casts that master to Default so
 * its Api is reachable.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Facebook.Schema;
using Facebook.Rest;

namespace FrameDemo
{
    public partial class Default1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // The stream is taken from the master's Api before the selection check, so an empty
            // selection still touches the master.
            Stream myStream = Master.Api.Stream;
            // Nothing is posted until a radio option is selected.
            if (RadioButtonList2.SelectedItem == null)
            {
                return;
            }
            // The message is a fixed phrase followed by the visible text of the chosen option, not
            // its value.
            string message = "我選擇了" + RadioButtonList2.SelectedItem.Text;
            Facebook.Rest.attachment attach = new Facebook.Rest.attachment();
            attach.name = "MyFirstApp";
            attach.description = "MyFirstApp";
            attach.href = "http://apps.facebook.com/your_app_name";
            // The media list holds a single image item that links to a product page and shows a
            // picture from the given source.
            attach.media = new List<attachment_media>
            {
                new attachment_media_image
                {
                    href = "http://www.htc.com/tw/product/hd2/overview.html",
                    src ="http://www.htc.com/uploadedImages/Common/Shared_Image/Icons/HTC_HD2_Make_It_Mine.jpg", 
                     type = Facebook.Rest.attachment_media_type.image
                    
                }
            };
       
            // The target id is the current user's own uid, read through a separate GetInfo call,
            // and uid.Value throws if that uid is null.
            myStream.Publish(message, attach, null, null, Master.Api.Users.GetInfo().uid.Value);
        }
        public new Default Master
        {
            // Throws InvalidCastException if this page is placed under a master page other than
            // Default.
            get { return (Default)base.Master; }
        }

    }
}
