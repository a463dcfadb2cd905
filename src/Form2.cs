/*
 * Dialog that edits one character, starting from f1.mozi and storing the decided text in mozi.
 */
using System;
using System.Windows.Forms;

namespace hiragana_edit
{
	/// <summary>
	/// キーの文字を設定する画面です。
	/// </summary>
	public partial class Form2 : System.Windows.Forms.Form
	{
		public string mozi="";

		public Form2(Form1 f1)
		{
			InitializeComponent();
			mozi=f1.mozi;
			textBox1.Text=mozi;
		}

		private void button1_Click(object sender, System.EventArgs e)//決定
		{
			if(textBox1.Text=="")
			{
				// An empty box gives an ideographic space, the text of a blank key.
				mozi="\u3000";
			}
			else
			{
				mozi=textBox1.Text;
			}
			Close();
		}
	}
}
