/*
 * Two Windows Forms user controls for settings entry. The first holds one text box for an HTTP(S)
 * address, and its validate method checks the address's form before posting a test JSON login to
 * it. A 403 Forbidden reply counts as success because it shows the server processed the request.
 * The second builds three numeric fields inside a group box from a table of label keys and widths.
 * It remembers the values last assigned through its properties, so callers can ask which fields
 * the user has since changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Console.VisualInterface
{
    public class UserAuthURLControl : UserControl
    {
        TextBox userAuthURL;
        bool userAuthURLChanged;

        public UserAuthURLControl (int width)
        {
            SuspendLayout();

            this.Width = width;
                        
            Label l = new Label();
            l.Text = Global.strings.GetString ("label-url-HTTP-user-authentication");
            l.AutoSize = true;
            this.Controls.Add (l);
            
            TextBox tb = new TextBox();
            tb.Width = 295;
            tb.MaxLength = 255;
            // Centres the text box vertically on the label; e.g. a 20-pixel box beside a 13-pixel
            // label gives Top = 0 - 7/2 = -3 with integer division.
            tb.Top = l.Top - (tb.Height - l.Height) / 2;
            tb.Left = l.Left + l.Width + 3;
            tb.TextChanged += new System.EventHandler(this.userAuthURL_Changed);
            this.Controls.Add (tb);
            userAuthURL = tb;
            
            ResumeLayout();
        }
        
        public string URL
        {
            get {
                return userAuthURL.Text;
            }
            set {
                userAuthURL.Text = value;
            }
        }
        
        /// <summary>
        /// Returns null when the field is blank, because an empty address is allowed, or when the
        /// server answers; otherwise returns an Error with a message. The network call blocks the
        /// calling thread.
        /// </summary>
        public Error validate ()
        {
            if (URL.Trim().Length == 0)
                return null;

            Uri uri;

            bool isValid = Uri.TryCreate (URL, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp ||
                 uri.Scheme == Uri.UriSchemeHttps);

            if (!isValid)
                return new Error (Global.strings.GetString ("msg-invalid-url"));

            System.Net.WebClient wc = new System.Net.WebClient();
            wc.Encoding = System.Text.Encoding.UTF8;
            wc.Headers.Add("user-agent", "PrintSpy");      // Some servers complain if the HTTP User-Agent is not set.
            wc.Headers.Add("content-type", "application/json");

            using (wc)
            try {
                // Posts a dummy credential pair as JSON; a successful reply falls through to the
                // final return null.
                wc.UploadString (URL, "{\"username\": \"testuser\", \"pwd\": \"testpwd\" }");
            } catch (System.Net.WebException exception ) {
                // Response is null for failures with no HTTP reply, such as name-resolution or
                // connection errors; those take the else branch and report the exception message.
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse) exception.Response)
                if (response != null && response.StatusCode == System.Net.HttpStatusCode.Forbidden) {
                    // Means that the server processed the request, but did not allow the access. This is the expected response.
                    return null;
                }
                else
                    return new Error (exception.Message);
            }

            return null;
        }

        /// <summary>
        /// Fires on every text change, including assignments through the URL setter.
        /// </summary>
        private void userAuthURL_Changed(object sender, System.EventArgs e)
        {
            userAuthURLChanged = true;
        }
    }

    public class ExemptionControl : System.Windows.Forms.UserControl
	{
		System.Resources.ResourceManager resourceManager_;
		System.Windows.Forms.NumericUpDown bw,
			color, day;
        System.Windows.Forms.ToolTip tips;
        /// <summary>
        /// Baselines last assigned through Day, BW and Color; the Changed properties compare the
        /// live field values against them.
        /// </summary>
        private int oDay, oColor, oBw;

        /// <summary>
        /// Pairs a resource key for a label with the number of digits its numeric field must show.
        /// </summary>
        struct input {
            public string label;
            public int maxLength;
            public input(string l, int ml) {
                label = l;
                maxLength = ml;
            }
        };
		
		public ExemptionControl(int width)
		{
			resourceManager_ = new System.Resources.ResourceManager("exemptioncontrol", typeof(ExemptionControl).Assembly);
			
			SuspendLayout();
			Width = width;

			System.Windows.Forms.GroupBox gb = new System.Windows.Forms.GroupBox();
			gb.Width = width;
			
            input[] inputs = { new input("label-bw", 9), new input("label-color", 9), new input("label-day", 2) };
			int left = 10;
			// Each pass adds a label and then a field, so the fields land at indices 1, 3 and 5 of
			// gb.Controls; left then moves 5 pixels past the field.
			foreach(input i in inputs)
			{
				System.Windows.Forms.Label l = new System.Windows.Forms.Label();
				l.Left = left;
                l.Text = resourceManager_.GetString(i.label);
				l.AutoSize = true;
				l.Top = (l.Height * 3) / 2;
				gb.Controls.Add(l);

				System.Windows.Forms.NumericUpDown nud = new System.Windows.Forms.NumericUpDown();
                // Set the size according to the maximum width of the field:
				nud.ClientSize = new Size(i.maxLength*8+16, nud.ClientSize.Height);
				nud.Top = l.Top - (nud.Height - l.Height)/2;
				nud.Left = l.Left + l.Width + 2;
                
				gb.Controls.Add(nud);
				left = nud.Left + nud.Width + 5;
			}
			// These index casts depend on the label/field order built above; reordering inputs or
			// adding other controls first would pick the wrong controls.
			bw = (System.Windows.Forms.NumericUpDown)gb.Controls[1];
            bw.Increment = 1000;
            bw.Maximum = 9999999;
			color = (System.Windows.Forms.NumericUpDown)gb.Controls[3];
            color.Increment = 500;
            color.Maximum = 9999999;
            day = (System.Windows.Forms.NumericUpDown)gb.Controls[5];
            day.Minimum = 1;
            day.Maximum = 31;
            day.Validating += new System.ComponentModel.CancelEventHandler (day_Validating);

            // The group box is three field heights tall, leaving room for its caption above the
            // single row.
            gb.Height = bw.Height * 3;
			Height = gb.Height;						
			gb.Text = resourceManager_.GetString("group");			
			Controls.Add(gb);

			tips = new ToolTip();
			// NumericUpDown is made of child controls (edit box and spin buttons), so the tip is
			// set on each child.
			setChildrenTip(bw, resourceManager_.GetString("tip-bw"));
			setChildrenTip(color, resourceManager_.GetString("tip-color"));
			setChildrenTip(day, resourceManager_.GetString("tip-day"));
			ResumeLayout();
		}

        public int Day
        {
            get
            {
                return (int)day.Value;
            }
            set
            {
                // Stores the baseline before showing it, so DayChanged reads false right after
                // assignment; a value outside 1..31 makes NumericUpDown throw
                // ArgumentOutOfRangeException.
                oDay = value;
                day.Value = value;
            }
        }

        public int BW
        {
            get
            {
                return (int)bw.Value;
            }
            set
            {
                oBw = value;
                bw.Value = value;
            }
        }

        public int Color
        {
            get
            {
                return (int)color.Value;
            }
            set
            {
                oColor = value;
                color.Value = value;
            }
        }

        /// <summary>
        /// True while the field differs from the last assigned value; editing it back to that value
        /// makes it false again.
        /// </summary>
        public bool DayChanged
        {
            get
            {
                return oDay != (int)day.Value;
            }
        }

        public bool ColorChanged
        {
            get
            {
                return oColor != (int)color.Value;
            }
        }

        public bool BWChanged
        {
            get
            {
                return oBw != (int)bw.Value;
            }
        }

        void day_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (day.Value > 31 || day.Value < 1)
            {
                // Cancelling keeps focus in the field until its value is in range.
                e.Cancel = true;
            }
        }

        void setChildrenTip(System.Windows.Forms.Control c, string t)
		{			
			foreach(System.Windows.Forms.Control sub in c.Controls)
				tips.SetToolTip(sub, t);
		}
	}
}
