using System;
using System.Collections;
using System.Windows.Forms;

namespace TelreRo.HomeManager.Tests.Program
{
	/// <summary>
	/// Answers every window the program shows while a call runs, from the message loop's idle
	/// time, so that no test waits on a modal dialog: each window's type and texts are recorded,
	/// and it is closed with the answer given for its type (Cancel when none is given).
	/// </summary>
	public class FormCloser : IDisposable
	{
		public readonly ArrayList Seen = new ArrayList();
		private Hashtable answers = new Hashtable();

		public FormCloser()
		{
			Application.Idle += new EventHandler(this.Application_Idle);
		}

		public void Answer(string formType, DialogResult result)
		{
			this.answers[formType] = result;
		}

		private void Application_Idle(object sender, EventArgs e)
		{
			ArrayList forms = new ArrayList();
			foreach (Form open in Application.OpenForms)
			{
				forms.Add(open);
			}
			foreach (Form form in forms)
			{
				if (!form.TopLevel || !form.Visible || form.Tag as string == "closing")
				{
					continue;
				}
				form.Tag = "closing";
				string fields = string.Empty;
				foreach (System.Reflection.FieldInfo field in form.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
				{
					if (field.FieldType == typeof(string))
					{
						fields += field.GetValue(form) + " ";
					}
				}
				this.Seen.Add(form.GetType().Name + ": " + form.Text + " " + fields + Texts(form));
				if (this.answers.ContainsKey(form.GetType().Name))
				{
					// A file dialog takes OK only from its own button, as its user presses it.
					if ((DialogResult)this.answers[form.GetType().Name] == DialogResult.OK && form.AcceptButton != null)
					{
						form.AcceptButton.PerformClick();
						continue;
					}
					form.DialogResult = (DialogResult)this.answers[form.GetType().Name];
				}
				form.Close();
			}
		}

		private static string Texts(Control control)
		{
			string texts = string.Empty;
			foreach (Control child in control.Controls)
			{
				texts += child.Text + " " + Texts(child);
			}
			return texts;
		}

		public string All()
		{
			return string.Join("\n", (string[])this.Seen.ToArray(typeof(string)));
		}

		public void Dispose()
		{
			Application.Idle -= new EventHandler(this.Application_Idle);
		}
	}
}
