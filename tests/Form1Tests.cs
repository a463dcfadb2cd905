/*
 * xUnit tests that drive a real Form1 on screen and check its title, layout, key editing through
 * Form2, and saving and loading in Shift_JIS. Show pumps messages so that layout runs before any
 * assert. Modal dialogs block the calling test, so Answer must be armed before the click that
 * opens one. A timer then acts on the dialog from inside its modal loop. Find and ClickKey reach
 * controls by tree search and by the keys' index names.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace hiragana_edit
{
	// One class, so that the forms are used one test after another.
	public class Form1Tests
	{
		/// <summary>
		/// Builds the expected file bytes and writes the input file for loading.
		/// </summary>
		static Encoding sjis=Encoding.GetEncoding("shift_jis");

		static Form1 Show()
		{
			Form1 f=new Form1();
			f.Show();
			Application.DoEvents();
			return f;
		}

		// Answers the next dialog while it is open.
		static void Answer(Form owner,Action<Form> act)
		{
			// Ticks still fire while ShowDialog runs its own message loop, so the callback runs
			// inside the open dialog.
			Timer t=new Timer();
			t.Interval=200;
			t.Tick+=(s,e)=>
			{
				// A copy is taken because act may close a form, which would change OpenForms while
				// it is being walked.
				foreach(Form d in new ArrayList(Application.OpenForms))
				{
					if(d!=owner&&d.Visible)
					{
						// Stopping before act makes each Answer handle exactly one dialog.
						t.Stop();
						act(d);
						return;
					}
				}
			};
			t.Start();
		}

		static Control Find(Control c,Predicate<Control> p)
		{
			// Depth-first and pre-order; returns the first match, or null if none matches.
			if(p(c)) return c;
			foreach(Control k in c.Controls)
			{
				Control r=Find(k,p);
				if(r!=null) return r;
			}
			return null;
		}

		// The file name box of Mono's file dialog: the one plain ComboBox that can be typed in.
		static void AnswerFile(Form owner,string path,string button)
		{
			Answer(owner,d=>
			{
				// An exact type check, so subclasses of ComboBox are not matched.
				Find(d,c=>c.GetType()==typeof(ComboBox)&&((ComboBox)c).DropDownStyle==ComboBoxStyle.DropDown).Text=path;
				((Button)Find(d,c=>c is Button&&c.Text==button)).PerformClick();
			});
		}

		static void ClickKey(Form1 f,int i)
		{
			// OnMouseClick is protected, so reflection is used; keys are named "0" to "84".
			typeof(Control).GetMethod("OnMouseClick",BindingFlags.NonPublic|BindingFlags.Instance)
				.Invoke(f.Controls[i.ToString()],new object[]{new MouseEventArgs(MouseButtons.Left,1,1,1,0)});
		}

		static string Temp()
		{
			string dir=Path.Combine(Path.GetTempPath(),Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			return dir;
		}

		[Fact]
		public void Start_opens_the_black_window_with_85_blank_keys()
		{
			using(Form1 f=Show())
			{
				Rectangle s=Screen.PrimaryScreen.Bounds;
				Assert.Equal("キーボードエディター",f.Text);
				Assert.Equal(Color.Black,f.BackColor);
				// For example, a 1920x1080 screen gives location (640,540) and size 1280x540.
				Assert.Equal(new Point(s.Width/3,s.Height/2),f.Location);
				Assert.Equal(new Size(s.Width/3*2,s.Height/2),f.Size);
				for(int i=0;i<85;i++)
				{
					Assert.Equal("\u3000",f.Controls[i.ToString()].Text);
				}
				// 85 keys plus the three buttons.
				Assert.Equal(88,f.Controls.Count);
			}
		}

		[Fact]
		public void Keys_and_buttons_follow_the_client_size()
		{
			using(Form1 f=Show())
			{
				f.ClientSize=new Size(17*40+5,6*40+3);
				Application.DoEvents();
				for(int i=0;i<85;i++)
				{
					Control k=f.Controls[i.ToString()];
					// Key i sits in column i/5 from the right and row i%5. For example, with width
					// 685, key 7 is at (605,80).
					Assert.Equal(new Rectangle(f.ClientSize.Width-(i/5+1)*40,i%5*40,40,40),k.Bounds);
					Assert.Equal(20f,k.Font.Size);
				}
				Assert.Equal(new Rectangle(f.ClientSize.Width-80,200,80,40),f.Controls["button1"].Bounds);
				Assert.Equal(new Rectangle(f.ClientSize.Width-160,200,80,40),f.Controls["button2"].Bounds);
				// Exit sits 680 from the right edge, past all 17 columns of keys.
				Assert.Equal(new Rectangle(f.ClientSize.Width-680,200,40,40),f.Controls["button3"].Bounds);
				Assert.Equal(10f,f.Controls["button1"].Font.Size);

				f.ClientSize=new Size(17*30,6*50);
				Application.DoEvents();
				// 30x50 keys: key 1 is column 0, row 1, with font 15, half its width.
				Assert.Equal(new Rectangle(17*30-30,50,30,50),f.Controls["1"].Bounds);
				Assert.Equal(15f,f.Controls["1"].Font.Size);

				// Too low for a key font of half its height: the font stays at 1.
				f.ClientSize=new Size(17*30,1);
				Application.DoEvents();
				Assert.Equal(1f,f.Controls["1"].Font.Size);
			}
		}

		[Fact]
		public void Exit_closes_the_window()
		{
			// No using, because Exit disposes the form itself.
			Form1 f=Show();
			((Button)f.Controls["button3"]).PerformClick();
			Application.DoEvents();
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void Clicking_a_key_edits_it_through_Form2()
		{
			using(Form1 f=Show())
			{
				string shown=null;
				Answer(f,d=>
				{
					shown=d.Controls["textBox1"].Text;
					d.Controls["textBox1"].Text="あ";
					((Button)d.AcceptButton).PerformClick();
				});
				// Returns only after Answer's action has closed the dialog.
				ClickKey(f,7);
				Assert.Equal("\u3000",shown);
				Assert.Equal("あ",f.Controls["7"].Text);
				Assert.Equal("あ",f.buttontxt[7]);

				// Closing without the button leaves the key unchanged.
				Answer(f,d=>d.Close());
				ClickKey(f,7);
				Assert.Equal("あ",f.buttontxt[7]);

				Answer(f,d=>
				{
					d.Controls["textBox1"].Text="";
					((Button)d.AcceptButton).PerformClick();
				});
				ClickKey(f,7);
				Assert.Equal("\u3000",f.Controls["7"].Text);
				Assert.Equal("\u3000",f.buttontxt[7]);
			}
		}

		[Fact]
		public void Save_writes_the_85_keys_in_Shift_JIS()
		{
			using(Form1 f=Show())
			{
				f.buttontxt[0]="あ";
				f.buttontxt[84]="ん";
				string path=Path.Combine(Temp(),"keys.txt");
				AnswerFile(f,path,"Save");
				((Button)f.Controls["button1"]).PerformClick();
				// The file is the 85 strings joined with no separator.
				Assert.Equal(sjis.GetBytes(string.Concat(f.buttontxt)),File.ReadAllBytes(path));
			}
		}

		[Fact]
		public void Load_puts_one_character_on_each_key_and_blanks_the_rest()
		{
			using(Form1 f=Show())
			{
				// A key that is set beforehand shows that keys beyond the file's length are reset
				// to blank.
				f.buttontxt[50]="x";
				f.Controls["50"].Text="x";
				string path=Path.Combine(Temp(),"keys.txt");
				File.WriteAllBytes(path,sjis.GetBytes("かきく"));
				AnswerFile(f,path,"Open");
				((Button)f.Controls["button2"]).PerformClick();
				for(int i=0;i<85;i++)
				{
					string c=i<3?"かきく".Substring(i,1):"\u3000";
					Assert.Equal(c,f.buttontxt[i]);
					Assert.Equal(c,f.Controls[i.ToString()].Text);
				}
			}
		}
	}
}
