/*
 * Shows a dictionary article as HTML in an embedded WebBrowser, highlights the looked-up word and
 * turns clicks on insert: links into an event carrying the word. settTekst stores the lookup word,
 * wraps green spans in insert: links for listed product types, and places the text in a styled
 * page. When loading completes, webBrowserDocumentCompleted marks each whole-word match of the
 * stored word. The Navigating handler cancels all navigation except about:blank, raising
 * settInnOrdFraOrdboksvinduEvent for insert: links, and the Text property returns the page's plain
 * text adjusted for speech synthesis.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaNia.Ordbok
{
	public sealed class HtmlOrdboksinnhold : UserControl
	{
		private readonly List<Produkttype> _containsLinks = new List<Produkttype> 
		{	
			// Dictionary content types that Produkttype (the product enum) does not have, so no
			// product gets insert links:
			//Produkttype.PronomenSynonymordbok, 
			//Produkttype.NynorskordboksysteminnholdUtenLenkerOgLenkerTilNettordbok, 
			//Produkttype.SynonymordbokNynorsk,
			//Produkttype.SynonymordbokIFM			
		};

		/// <summary>
		/// Backing delegate for settInnOrdFraOrdboksvinduEvent; it is null while no handler is
		/// attached, which the Navigating handler checks before invoking it.
		/// </summary>
		private SettInnOrdFraOrdboksvinduEventHandler am;
		private string _oppslagsord;
		private IContainer components;
		private WebBrowser _webBrowser;

		public delegate void SettInnOrdFraOrdboksvinduEventHandler(String ordFraOrdboksvindu);

		public event SettInnOrdFraOrdboksvinduEventHandler settInnOrdFraOrdboksvinduEvent
		{
			add { am += value; }
			remove { am -= value; }
		}

        public HtmlOrdboksinnhold() 
		{
			InitializeComponent();
			_webBrowser.DocumentCompleted += webBrowserDocumentCompleted;
			nullstillInnhold();
		}

		private void webBrowserDocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) 
		{
			// Loading about:blank from nullstillInnhold also raises this event, and its empty text
			// needs no highlighting.
			if (_webBrowser.DocumentText.Length == 0)
				return;

			if (_webBrowser.Document != null) 
			{
				mshtml.IHTMLDocument2 doc = _webBrowser.Document.DomDocument as mshtml.IHTMLDocument2;

				if (doc != null) 
				{
					mshtml.IHTMLBodyElement body = doc.body as mshtml.IHTMLBodyElement;

					if (body != null) 
					{
						mshtml.IHTMLTxtRange txtRange = body.createTextRange();

						if (txtRange != null) 
						{
							// Set by the last settTekst call before it assigned DocumentText, so
							// it belongs to the page that just loaded.
							string highlight = _oppslagsord;
							if (string.IsNullOrEmpty(highlight))
								return;
							var firstMatch = true;
							// Flag 2 restricts findText to whole words; each match is replaced
							// through pasteHTML by the same word in a blue-on-yellow span, and the
							// loop then searches on for the next occurrence.
							while (txtRange.findText(highlight, 1, 2))
							{							
								string insert = "<span class=\"ixrarel\" "
										+ "style=\"color: blue; background-color: yellow; " + "\">" + highlight + "</span>";
								txtRange.pasteHTML(insert);
								if(firstMatch)
								{
									firstMatch = false;

								}								
							}
						}
					}
				}
			}
		}
		

		public void nullstillInnhold() {
			_webBrowser.Navigate("about:blank");
		}

		private void htmlOrdboksinnhold_Navigating(object sender, WebBrowserNavigatingEventArgs e) 
		{
			// Assigning DocumentText and calling nullstillInnhold both load about:blank, so
			// returning before e.Cancel lets those loads through.
			if (e.Url.AbsoluteUri.Equals("about:blank")) // for some reason, sometimes the listener gets called at init, so we need to ignore that
				return;

			if (e.Url.OriginalString.StartsWith("insert:")) 
			{
				string innholdsstreng = fiksInnholdsstreng(e);
                if (am != null) 
				{
                    am(innholdsstreng.Trim());
				}
			} 
			else if (e.Url.OriginalString.StartsWith("see:")) 
			{ 
            }

			// Every other navigation, including clicked insert: and see: links, is cancelled so
			// the article stays shown.
			e.Cancel = true;			
		}
		
		/// <summary>
		/// Turns an insert: link URL into the word to insert; text in braces is dropped, so "gå
		/// {prep.}" becomes "gå ", which the caller trims to "gå".
		/// </summary>
		private static string fiksInnholdsstreng(WebBrowserNavigatingEventArgs e) 
		{
			
			// For a link insert:hva? the Uri treats the trailing ? as an empty query, so LocalPath
			// is hva and the ? is appended again; LocalPath also unescapes encoded characters.
			string innholdsstreng = e.Url.LocalPath;
		    if (e.Url.AbsoluteUri.EndsWith("?")) 
		    {
		        innholdsstreng += "?";
		    }
                
			// Fjern eventuell tekst inne i tuborg-parenteser
			return Regex.Replace (innholdsstreng, "{[^}]+}", "", RegexOptions.IgnoreCase);
		}

		/// <summary>
		/// Wraps the text of each green span in an insert: link, so &lt;span
		/// style="color:green"&gt;hus&lt;/span&gt; gets &lt;a class="insert"
		/// href="insert:hus"&gt;hus&lt;/a&gt; inside it; the lookahead skips spans that already
		/// start with a link, and the lazy group stops at the first &lt;/span&gt;.
		/// </summary>
		private string insertLinks(string htmlArticle) 
		{
			var sb = new StringBuilder(htmlArticle);
			
			//Kun innhold inni "<span style="color:green">" skal linkes
			// søkestring ".. < span style="color:green" > (?!< a)(.*?) </span>..
			sb = new StringBuilder(Regex.Replace(sb.ToString(), "<span style=\"color:green\">(?!<a)(.*?)</span>", 
									"<span style=\"color:green\"><a class=\"insert\" href=\"insert:$1\">$1</a></span>"));
			return sb.ToString();
		}

		public void settTekst(string tekst, string oppslagsord, Produkttype gjeldendeProdukttype) 
		{		
			// Stored before DocumentText is assigned because webBrowserDocumentCompleted reads it
			// once the page has loaded.
			_oppslagsord = oppslagsord;			
			if(_containsLinks.Contains(gjeldendeProdukttype))			
				tekst = insertLinks(tekst);			           
			// Assigning DocumentText loads the page asynchronously; highlighting happens
			// afterwards in webBrowserDocumentCompleted.
			_webBrowser.DocumentText = "<html>"
						  + "<head>"
						  + "<style type=\"text/css\">"
						  + "a:link {color:green;}"
						  + "a:visited {color:green;}"
						  + "a:hover   {color:red;}" 
						  + "a:active  {color:green;}"
						  + ".dictionaryname{"
						  + "  border-bottom: gray 1px solid;"
						  + "  color: gray;"
						  + "  font-size: 18pt;"
						  + "}"
						  + "body, p, th, td, li{"
						  + "  filter: progid:DXImageTransform.Microsoft.gradient(startColorstr='#FFFFFF', endColorstr='#AAAAAA');"
						  + "  background: -webkit-gradient(linear, left top, left bottom, from(#ccc), to(#000));"
						  + "  background: -moz-linear-gradient(top,  #ccc,  #000);"
						  + "  font-family: Arial, Helvetica, sans-serif;"
						  + "  font-size: 14pt;"
						  + "  margin-left: 15pt;"
						  + "  line-height: 1.5;"
						  + "}"
						  + "</style>"
						  + "</head>"
						  + "<body>" + tekst + "</body>"
						  + "</html>";			
		}

		/// <summary>
		/// Adjusts text for speech: each line break is doubled, vowels with a dot below become
		/// plain vowels, a slash is read as "eller" so ja/nei becomes "ja eller nei", and
		/// parentheses are dropped while their contents stay.
		/// </summary>
		private static string preProcessHTMLTextForSAPI(string text) 
		{
			var sb = new StringBuilder(text);
			sb.Replace("\r\n", "\r\n\r\n");
			sb.Replace('ạ', 'a');
			sb.Replace('ẹ', 'e');
			sb.Replace('ị', 'i');
			sb.Replace('ọ', 'o');
			sb.Replace('ụ', 'u');
			sb.Replace('ỵ', 'y');
			sb.Replace("̣", "");

			sb.Replace("/", " eller ");

			sb.Replace("(", "");
			sb.Replace(")", "");

			return sb.ToString();
		}

		/// <summary>
		/// Returnerer teksten i den html-formaterte boksen,
		/// tilrettelagt for talesyntese. Teksten kan ikke settes.
		/// </summary>
		public override string Text 
		{
			get 
			{
				// Before any page has loaded, Document or Body can be null and the property
				// returns an empty string.
				if (_webBrowser.Document != null && _webBrowser.Document.Body != null) 
				{
					return preProcessHTMLTextForSAPI(_webBrowser.Document.Body.InnerText);
				}

				return "";
			}
			// Assignments are ignored; content is set only through settTekst.
			set 
			{ 
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			_webBrowser = new WebBrowser();
			SuspendLayout();
			_webBrowser.AllowWebBrowserDrop = false;
			_webBrowser.Dock = DockStyle.Fill;
			_webBrowser.IsWebBrowserContextMenuEnabled = false;
			_webBrowser.Location = new Point(0, 0);
			_webBrowser.MinimumSize = new Size(20, 20);
			_webBrowser.Name = "_webBrowser";
			_webBrowser.Size = new Size(205, 199);
			_webBrowser.TabIndex = 1;
			_webBrowser.WebBrowserShortcutsEnabled = false;
			_webBrowser.Navigating += htmlOrdboksinnhold_Navigating;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(_webBrowser);
			Name = "HtmlOrdboksinnhold";
			Size = new Size(205, 199);
			ResumeLayout(false);
		}
	}
}
