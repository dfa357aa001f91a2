using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Console.Tests
{
	/// <summary>
	/// Answers the message boxes that an action shows, as a person would, and keeps their texts.
	/// </summary>
	static class MessageBoxes
	{
		public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
		{
			List<string> texts = new List<string>();
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					string text = Text(f);
					if (text != null && f.Visible && f.DialogResult == DialogResult.None)
					{
						texts.Add(text);
						f.DialogResult = answer;
						return;
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return texts;
		}

		/// <summary>
		/// The text of a message box, or null for another form.
		/// </summary>
		public static string Text(Form f)
		{
			FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return text == null ? null : (string)text.GetValue(f);
		}
	}
}
