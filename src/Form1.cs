/*
 * Shows a grid of 85 character keys, 17 columns of 5, filled right to left and top to bottom, with
 * save, load and close buttons in a sixth row along the bottom. Clicking a key opens a Form2
 * dialog and writes the string it returns into both the key and the buttontxt array, which is the
 * one record that is saved and loaded. Save joins all 85 entries into a Shift_JIS text file, and
 * load reads one character per key. button_tate creates the keys on Load, and after that every
 * resize rearranges them through narabi_tate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace hiragana_edit
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created once by button_tate. Index i is also the key's Name, which the click handler
		/// parses back to find its slot.
		/// </summary>
		private System.Windows.Forms.Button[] hiraganaButtons;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		/// <summary>
		/// Text of each key by index, starting as ideographic spaces (U+3000). The click and load
		/// handlers keep it in step with hiraganaButtons, and save writes it out.
		/// </summary>
		public string[] buttontxt=new string[85]{"\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000","\u3000"};
		/// <summary>
		/// Holds the text of the key last clicked, then the string read back from Form2.
		/// </summary>
		public string mozi="";

		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			button_tate();
			// Places the form one third across and halfway down the primary screen and sizes it to
			// reach the right and bottom edges; on 1920x1080 that is (640,540) and 1280x540. The
			// keys already exist, so the resize this causes lays them out again.
			Location=new Point(Screen.PrimaryScreen.Bounds.Width/3,Screen.PrimaryScreen.Bounds.Height/2);
			Size=new Size(Screen.PrimaryScreen.Bounds.Width/3*2,Screen.PrimaryScreen.Bounds.Height/2);
		}
		public void button_tate()
		{
			int x=0,y=0;

			hiraganaButtons=new Button[85];
			SuspendLayout();

			// Splits the client area into 17 columns and 6 rows, leaving the sixth row for the
			// command buttons. At 868x453, w=51 and h=75.
			int w=ClientSize.Width/17;
			int h=ClientSize.Height/6;

			for(int i=0;i<85;i++)
			{
				// x steps every fifth key, so keys 0-4 fill the rightmost column, keys 5-9 the
				// next, and so on up to column 17.
				if(i%5==0)
				{
					x++;
				}
				if(y==5)
				{
					y=0;
				}
				hiraganaButtons[i]=new Button();
				hiraganaButtons[i].Name=i.ToString();
				hiraganaButtons[i].Text=this.buttontxt[i];
				hiraganaButtons[i].Size=new Size(w,h);
				// Column x is counted from the right edge: at width 868, key 0 sits at 817 and key
				// 5 at 766.
				hiraganaButtons[i].Left=ClientSize.Width-x*w; 
				hiraganaButtons[i].Top=y*h;
				hiraganaButtons[i].FlatStyle=FlatStyle.Popup;
				hiraganaButtons[i].BackColor=Color.Transparent;
				hiraganaButtons[i].ForeColor=Color.White;
				// The font is half the shorter side; a square key takes half its side.
				if(hiraganaButtons[i].Height<=hiraganaButtons[i].Width)
				{
					hiraganaButtons[i].Font=new Font("",hiraganaButtons[i].Size.Height/2);
				}
				if(hiraganaButtons[i].Height>hiraganaButtons[i].Width)
				{
					hiraganaButtons[i].Font=new Font("",hiraganaButtons[i].Size.Width/2);
				}
				hiraganaButtons[i].MouseClick +=new MouseEventHandler(hiraganaButtons_Click);
				y++;
			}
			Controls.AddRange(hiraganaButtons);
			ResumeLayout(false);
		}

		/// <summary>
		/// Repeats button_tate's grid maths on the existing keys without recreating them. It then
		/// places the command buttons in the sixth row: save two cells wide at the right edge, load
		/// two cells wide beside it, and close one cell wide at the left end.
		/// </summary>
		private void narabi_tate()
		{
			int x=0,y=0;

			int w=ClientSize.Width/17;
			int h=ClientSize.Height/6;
			// A font needs a size above 0, so a very low or narrow window keeps size 1.
			int font_h=Math.Max(h/2,1);
			int font_w=Math.Max(w/2,1);

			for(int i=0;i<85;i++)
			{
				if(i%5==0)
				{
					x++;
				}
				if(y==5)
				{
					y=0;
				}
				hiraganaButtons[i].Size=new Size(w,h);
				hiraganaButtons[i].Left=ClientSize.Width-x*w; 
				hiraganaButtons[i].Top=y*h;
				if(hiraganaButtons[i].Height<=hiraganaButtons[i].Width)
				{
					hiraganaButtons[i].Font=new Font("",font_h);
				}
				if(hiraganaButtons[i].Height>hiraganaButtons[i].Width)
				{
					hiraganaButtons[i].Font=new Font("",font_w);
				}
				y++;
			}
			button1.Size=new Size(ClientSize.Width/17*2,ClientSize.Height/6);
			button1.Location=new Point(ClientSize.Width-button1.Size.Width,button1.Size.Height*5);
			// Command button fonts are half the size of key 1's font, which the loop above has
			// just set.
			button1.Font=new Font("",hiraganaButtons[1].Font.Size/2);
			button2.Size=new Size(ClientSize.Width/17*2,ClientSize.Height/6);
			button2.Location=new Point(ClientSize.Width-button2.Size.Width*2,button2.Size.Height*5);
			button2.Font=new Font("",hiraganaButtons[1].Font.Size/2);
			button3.Size=new Size(ClientSize.Width/17,ClientSize.Height/6);
			button3.Location=new Point(ClientSize.Width-button3.Size.Width*17,button3.Size.Height*5);
			button3.Font=new Font("",hiraganaButtons[1].Font.Size/2);			
		}

		private void hiraganaButtons_Click(object sender,EventArgs e)//設定画面表示
		{
			// Records the clicked key's text before the dialog opens. The dialog's mozi then
			// replaces it.
			mozi=((Button)sender).Text;
			Form2 f2=new Form2(this);
			f2.ShowDialog();
			mozi=f2.mozi;
			f2.Dispose();
			// Name holds the key's index as set in button_tate, so this finds both the key and its
			// buttontxt slot.
			hiraganaButtons[System.Convert.ToInt32(((Button)sender).Name)].Text=mozi;
			this.buttontxt[System.Convert.ToInt32(((Button)sender).Name)]=mozi;
		}

		private void button1_Click(object sender, System.EventArgs e)//設定保存
		{
			string oya="";
			for(int i=0;i<85;i++)
			{
				// Each entry is written whole, with no separator.
				oya=oya+this.buttontxt[i];
			}
			string currentDir =System.Windows.Forms.Application.StartupPath;
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.FileName ="新しい設定.txt";
			// The dialog opens in the edit folder beside the executable.
			sfd.InitialDirectory =currentDir + @"\edit";
			sfd.Filter ="テキストファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
			sfd.Title ="保存先のファイルを選択してください";
			sfd.RestoreDirectory =true;
			sfd.OverwritePrompt =true;
			sfd.CheckPathExists =true;
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				// Passing false overwrites an existing file instead of appending.
				System.IO.StreamWriter sr = new System.IO.StreamWriter(sfd.FileName, false, System.Text.Encoding.GetEncoding("shift_jis"));
				sr.Write(oya);
				sr.Close();
			}
		}

		private void button2_Click(object sender, System.EventArgs e)//設定読込
		{
			string currentDir =System.Windows.Forms.Application.StartupPath;
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.InitialDirectory =currentDir + "\\edit";
			ofd.Filter ="テキストファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
			ofd.Title ="開くファイルを選択してください";
			ofd.RestoreDirectory =true;
			ofd.CheckFileExists =true;
			ofd.CheckPathExists =true;
			if (ofd.ShowDialog() == DialogResult.OK)
			{    
				System.IO.StreamReader sr = new System.IO.StreamReader(ofd.FileName, System.Text.Encoding.GetEncoding("shift_jis"));
				string oya=sr.ReadToEnd();

				for(int i=0;i<85;i++)
				{
					// Each of the first 85 characters becomes one key. A shorter file leaves the
					// rest as ideographic spaces, and characters past 85 are ignored; a
					// 3-character file blanks keys 3-84.
					if(oya.Length>i)
					{buttontxt[i]=oya[i].ToString();}
					else
					{buttontxt[i]="\u3000";}
				}
				sr.Close();

				// The keys are refreshed only after the whole array has been rebuilt.
				for(int i=0;i<85;i++)
				{
					hiraganaButtons[i].Text=buttontxt[i];
				}
			}
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void Form1_Resize(object sender, System.EventArgs e)
		{
			// Auto-scaling raises Resize inside InitializeComponent, before button_tate makes the keys.
			if(hiraganaButtons!=null)
			{
				narabi_tate();
			}
		}

	}
}
