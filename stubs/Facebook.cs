// Stand-in for the Facebook Developer Toolkit (assemblies Facebook and Facebook.Web) and the platform it
// talks to, with only the members that src/ calls. The platform's data is the text file named by
// FACEBOOK_DATA: a user a line, "uid|name|pic_small|friends' uids"; posts go to the same name plus ".wall".
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using Facebook.Rest;
using Facebook.Schema;
using Facebook.Session;

namespace Facebook.Schema
{
    public class user
    {
        public long? uid;
        public string name;
        public string pic_small;
    }
}

namespace Facebook.Session
{
    public class IFrameCanvasSession
    {
        public long? uid;

        public IFrameCanvasSession(string appKey, string secret)
        {
            if (string.IsNullOrEmpty(appKey) || string.IsNullOrEmpty(secret))
            {
                throw new ArgumentException("The APIKey and Secret app settings are needed to reach the platform");
            }
            long signedIn;
            // Unlike the toolkit, which verifies the fb_sig parameters against the secret, this
            // stub takes fb_sig_user from the query string as given.
            if (long.TryParse(HttpContext.Current.Request.QueryString["fb_sig_user"], out signedIn))
            {
                uid = signedIn;
            }
        }
    }
}

namespace Facebook.Rest
{
    public class Api
    {
        public Users Users;
        public Friends Friends;
        public Stream Stream;

        public Api(IFrameCanvasSession session)
        {
            Users = new Users { uid = session.uid };
            Friends = new Friends { uid = session.uid };
            Stream = new Stream { uid = session.uid };
        }
    }

    public abstract class Platform
    {
        internal long? uid;

        internal static string Data
        {
            get { return Environment.GetEnvironmentVariable("FACEBOOK_DATA"); }
        }

        internal static List<string[]> Rows()
        {
            return File.ReadAllLines(Data).Select(line => line.Split('|')).ToList();
        }

        internal static user ToUser(string[] row)
        {
            return new user { uid = long.Parse(row[0]), name = row[1], pic_small = row[2] };
        }
    }

    public class Users : Platform
    {
        public user GetInfo()
        {
            return ToUser(Rows().First(row => row[0] == uid.ToString()));
        }
    }

    public class Friends : Platform
    {
        public IList<user> GetUserObjects()
        {
            List<string[]> rows = Rows();
            string[] friends = rows.First(row => row[0] == uid.ToString())[3].Split(' ');
            return rows.Where(row => friends.Contains(row[0])).Select(ToUser).ToList();
        }
    }

    public class Stream : Platform
    {
        public void Publish(string message, attachment attachment, object action_links, long? target_id, long uid)
        {
            // This stub drops action_links and the attachment's description, whereas the toolkit
            // sends both to the platform with the post.
            IEnumerable<string> post = new[] { (target_id ?? uid).ToString(), message, attachment.name, attachment.href };
            post = post.Concat(attachment.media.OfType<attachment_media_image>().Select(image => image.src));
            File.AppendAllText(Data + ".wall", string.Join("|", post) + "\n");
        }
    }

    public class attachment
    {
        public string name;
        public string description;
        public string href;
        public List<attachment_media> media;
    }

    public class attachment_media
    {
        public attachment_media_type type;
    }

    public class attachment_media_image : attachment_media
    {
        public string href;
        public string src;
    }

    public enum attachment_media_type
    {
        image
    }
}

namespace Facebook.Web
{
    public class CanvasIFrameMasterPage : MasterPage
    {
        public bool RequireLogin;
        public Api Api;

        protected override void OnInit(EventArgs e)
        {
            IFrameCanvasSession session = new IFrameCanvasSession(ConfigurationManager.AppSettings["APIKey"], ConfigurationManager.AppSettings["Secret"]);
            Api = new Api(session);
            if (RequireLogin && session.uid == null)
            {
                Response.Write("Please sign in to use this application: open it from its canvas page.");
                Response.End();
            }
            base.OnInit(e);
        }
    }
}
