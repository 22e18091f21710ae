/*
 * Lists the current user's Facebook friends in a grid. On the first request only, it opens an
 * iframe canvas session from the APIKey and Secret app settings and fetches the friends as user
 * objects through the REST Api. It then copies each friend into a FacebookInfo row and binds the
 * list to GridView1.
 */
using Facebook.Rest;
using Facebook.Schema;
using Facebook.Session;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace FrameDemo
{
    public partial class Frame1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Loading only on the first request avoids fetching friends again and rebinding the
            // grid on every postback.
            if (!IsPostBack)
            {
                IFrameCanvasSession session = new IFrameCanvasSession(ConfigurationManager.AppSettings["APIKey"], ConfigurationManager.AppSettings["Secret"]);
                Api facebook = new Facebook.Rest.Api(session);
                List<FacebookInfo> list = new List<FacebookInfo>();

                IList<user> friends = facebook.Friends.GetUserObjects();
                foreach (user friend in friends)
                {
                    // Only the name, the small picture and the uid are copied, so latestMessage
                    // stays null, and uid.Value throws if a friend's uid is null.
                    list.Add(new FacebookInfo {
                        name = friend.name,
                        pic_small = friend.pic_small,
                        uid = friend.uid.Value,
                    });
                }
                GridView1.DataSource = list;
                GridView1.DataBind();
            }


        }

        protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }

    }
    /// <summary>
    /// Flat row type for the friend grid, holding values copied from one Facebook user.
    /// </summary>
    public class FacebookInfo
    {
        public string name { get; set; }
        public string pic_small { get; set; }
        public string latestMessage { get; set; }
        public long uid { get; set; }
    }
}
