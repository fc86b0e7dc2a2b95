/*
 * Link button that sends the user back to the page they arrived from: OnLoad saves the referrer in
 * session and enables the link, and OnClick redirects to the saved address.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace WebControlsEx
{
     [ToolboxData("<{0}:BackLink runat=server></{0}:BackLink>"),
     ToolboxBitmap(typeof(BackLink), "BackLink.bmp")]
		public class BackLink : LinkButton
		{
			public BackLink()
			{
				Text = "Back";
				ToolTip = "Click to go to the previous page";
			}
			
			protected override void OnClick(System.EventArgs e)
			{				
				base.OnClick(e);
				Uri referringURL = (Uri)Page.Session["Referring URL"];
				// Cleared before redirecting so that a stored address is used for only one
				// redirect.
				Page.Session["Referring URL"] = null;
				if(referringURL != null)
					Page.Response.Redirect(referringURL.AbsoluteUri);				
			}

			protected override void OnLoad(System.EventArgs e)
			{						
				Uri referringURL = Page.Request.UrlReferrer;
				if(referringURL == null)
					Enabled = false;
				else if (referringURL.AbsolutePath != Page.Request.Url.AbsolutePath)
				{					
					Page.Session["Referring URL"] = referringURL;
					Enabled = true;											
				}
				else
				{
					// A postback refers to this same page, so the address saved on first arrival
					// is kept.
					if(Page.Session["Referring URL"] != null)
						Enabled = true;								
				}								
				base.OnLoad(e);
			}
										
		}
	}
