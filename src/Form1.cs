/*
 * Builds a racing season file from choices made on one form, and tags the chosen car files with
 * the season code. At construction it reads the game's install folder from the registry and fills
 * the control defaults. It then walks GameData\Teams into a checkable tree of class, model, team
 * and car file for GT, NGT and 24H, and lists the tracks found under GameData\Locations. The user
 * moves tracks into the added list, orders them, checks cars and picks an icon file. The Generate
 * button validates these, appends the code to each checked car's Classes line, writes
 * GameData\CODE.gdb from the session and scoring controls, and copies the icon beside it. The
 * tree's fixed shape, a root holding three class nodes, links addNodes and getChecked, and most
 * steps write trace text to the debug box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms.VisualStyles;
using System.IO;
using System.Text;
using Microsoft.VisualC;
using Microsoft.Win32;

namespace LorlaTo
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ListBox addedTracks;
		private System.Windows.Forms.ListBox nonaddedTracks;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.NumericUpDown racePitSpeed;
		private System.Windows.Forms.NumericUpDown pracPitSpeed;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown prac1hour;
		private System.Windows.Forms.NumericUpDown qual1hour;
		private System.Windows.Forms.NumericUpDown warmuphour;
		private System.Windows.Forms.NumericUpDown prac2hour;
		private System.Windows.Forms.NumericUpDown qual2hour;
		private System.Windows.Forms.NumericUpDown racehour;
		private System.Windows.Forms.NumericUpDown prac1minute;
		private System.Windows.Forms.NumericUpDown qual1minute;
		private System.Windows.Forms.NumericUpDown warmupminute;
		private System.Windows.Forms.NumericUpDown prac2minute;
		private System.Windows.Forms.NumericUpDown qual2minute;
		private System.Windows.Forms.NumericUpDown raceminute;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown prac1duration;
		private System.Windows.Forms.NumericUpDown qual1duration;
		private System.Windows.Forms.NumericUpDown warmupduration;
		private System.Windows.Forms.NumericUpDown prac2duration;
		private System.Windows.Forms.NumericUpDown qual2duration;
		private System.Windows.Forms.NumericUpDown raceduration;
		private System.Windows.Forms.NumericUpDown racetimescaled;
		private System.Windows.Forms.NumericUpDown racelaps;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label22;
		protected System.Windows.Forms.ComboBox prac1day;
		protected System.Windows.Forms.ComboBox qual1day;
		protected System.Windows.Forms.ComboBox warmupday;
		protected System.Windows.Forms.ComboBox prac2day;
		protected System.Windows.Forms.ComboBox qual2day;
		protected System.Windows.Forms.ComboBox raceday;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.NumericUpDown fifthPlacePoints;
		private System.Windows.Forms.NumericUpDown thirdPlacePoints;
		private System.Windows.Forms.NumericUpDown secondPlacePoints;
		private System.Windows.Forms.NumericUpDown firstPlacePoints;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown eighthPlacePoints;
		private System.Windows.Forms.NumericUpDown seventhPlacePoints;
		private System.Windows.Forms.NumericUpDown sixthPlacePoints;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.NumericUpDown qual2laps;
		private System.Windows.Forms.NumericUpDown qual1laps;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.NumericUpDown fourthPlacePoints;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox textBox2;
		
		/// <summary>
		/// Set by every readRegistry call and null when the registry value is missing; several
		/// methods declare a local of the same name rather than reading this field.
		/// </summary>
		public string installDir;
		public bool drawString;
		public System.Drawing.Graphics blankGraphics;
		public System.Windows.Forms.PaintEventArgs oldEvent;
		
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		//Lagrer GDB_Navnet
		private string GDBName;
		/// <summary>
		/// Font size and text origin chosen by getFontSize from the length of GDBName.
		/// </summary>
		private float fontsize;
		private int pointx;
		private int pointy;
		private Bitmap image2;

		/// <summary>
		/// The constructor runs the whole disk scan through ordreLokke, so the car tree and track
		/// lists are filled before the form is first shown.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			
			//Alle variable som bruker i prosjektet initialiseres her!
			bool succeeded=false;
			try {
				InitializeComponent();
				this.drawString=true;
				this.ordreLokke();
				succeeded=true;
			}
			finally
			{
				// If InitializeComponent or the scan throws, the half-built form is disposed
				// before the exception leaves the constructor.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Defaults come first, so the session controls hold values even when the game is not
		/// found; the car tree and track list are filled only when the install folder is known.
		/// </summary>
		public void ordreLokke() {
			this.initValues();
			
			// Fixed code used by imageSave and updateFile; the Generate button uses the code typed
			// in textBox2 instead.
			GDBName = @"SIM_BMWM3";
			string installDir=this.readRegistry();
			// A null folder joins as empty text, so a missing install shows only "installed in ".
			this.richTextBox1.Text=("installed in "+installDir)+"\n";
			if(installDir!=null) {
				ArrayList allCars;
				string teamsPath=installDir+@"\GameData\Teams\";
				// The path ends in a backslash so getAllCars can append the class folder names
				// directly.
				allCars=this.getAllCars(teamsPath);
				this.addNodes(allCars);
				this.addTracks2(this.getTracks());
			}
		}
		
		/// <summary>
		/// Returns three klasse objects in the order GT, NGT, 24H; addNodes reads them by index 0,
		/// 1 and 2, so this order must match the class nodes of the tree.
		/// </summary>
		public ArrayList getAllCars(string fullPath) {
			ArrayList allCars=new ArrayList();
			string gtPath,ngtPath,tfhPath;
			string installDir=this.readRegistry();
			
			klasse gt=new klasse("GT");
			klasse ngt=new klasse("NGT");
			klasse tfh=new klasse("24H");
			
			gtPath=fullPath+"GT";
			
			gt.models=this.fillKlass(gtPath);
			
			// The GT file-name-to-path map is printed to the console.
			Hashtable carList=fillKlass2(gtPath);
			printHashtable(carList);

			ngtPath=fullPath+"NGT";
			ngt.models=this.fillKlass(ngtPath);
			fillKlass2(ngtPath);
			
			tfhPath=fullPath+"24H";
			tfh.models=this.fillKlass(tfhPath);
			fillKlass2(tfhPath);

			
			allCars.Add(gt);
			allCars.Add(ngt);
			allCars.Add(tfh);
			
			return allCars;
		}
		
		/// <summary>
		/// Each entry is a full car file path as built by getChecked.
		/// </summary>
		public void touchCarFiles(ArrayList carFiles, string gdbCode, Hashtable trackList) {
			for(int i=0; i<carFiles.Count; ++i) {
				updateCarFile(carFiles[i].ToString(), gdbCode, trackList);
			}
			
		}
		/// <summary>
		/// Rewrites the whole file in place; there is no try block here, so a read or write failure
		/// leaves the method and stops the Generate steps that follow.
		/// </summary>
		private void updateCarFile(string carFile, string gdbCode, Hashtable trackList) {
			// Latin-1 reads and writes every byte as it was, and splitting on '\n' alone keeps
			// each line's ending.
			Encoding latin1=Encoding.GetEncoding(28591);
			string[] lines=File.ReadAllText(carFile, latin1).Split('\n');
			for(int i=0; i<lines.Length; ++i) {
				string line=lines[i];
				// The same test as checkCarFile. Example: Classes="GT" becomes Classes="GT , CODE".
				if(line.ToUpper().StartsWith("CLASSES")) {
					// A line with fewer than two quote marks gives end<=start (one quote: equal
					// indexes; none: both -1) and is left unchanged.
					int start=line.IndexOf('"');
					int end=line.LastIndexOf('"');
					if(end>start) {
						bool listed=false;
						string[] codes=line.Substring(start+1, end-start-1).Split(',');
						for(int j=0; j<codes.Length; ++j) {
							// Codes are compared after Trim, so " GT " matches GT; a code already
							// listed leaves the line as it is, so tagging twice adds it only once.
							if(codes[j].Trim()==gdbCode) {
								listed=true;
							}
						}
						if(listed==false) {
							lines[i]=line.Substring(0, end)+" , "+gdbCode+line.Substring(end);
						}
					}
				}
			}
			// Joining on "\n" reverses the split, so line count and line endings stay as read.
			File.WriteAllText(carFile, String.Join("\n", lines), latin1);
		}
		
		/// <summary>
		/// The writer is opened with append false, so an earlier season file with the same code is
		/// replaced. Track order and every control value go out as "Key = value" lines inside the
		/// outer braces.
		/// </summary>
		private void generateGDB(ArrayList tracks, string gdbCode) {
			string installDir=this.readRegistry();
			// The season file lies in GameData beside the icon that copyFile writes.
			string gdbFile=installDir+@"\GameData\"+gdbCode+".gdb";
			using (StreamWriter SW = new StreamWriter(gdbFile, false)) {
				SW.WriteLine(gdbCode);
				SW.WriteLine("{");
				SW.WriteLine("  SeasonName = "+textBox1.Text);
				SW.WriteLine("  SceneOrder");
				SW.WriteLine("  {");
				// Tracks are written one per line in the order of the added list, which is the
				// order the Up and Down buttons set.
				for(int i=0; i<tracks.Count; ++i) {
					SW.WriteLine("    "+tracks[i]);
				}
				SW.WriteLine("  }");
				writeSession(SW, "Practice1", prac1day, prac1hour, prac1minute, prac1duration, "Duration");
				writeSession(SW, "Practice2", prac2day, prac2hour, prac2minute, prac2duration, "Duration");
				writeSession(SW, "Qualify1", qual1day, qual1hour, qual1minute, qual1duration, "Duration");
				SW.WriteLine("  Qualify1Laps = "+qual1laps.Value);
				writeSession(SW, "Qualify2", qual2day, qual2hour, qual2minute, qual2duration, "Duration");
				SW.WriteLine("  Qualify2Laps = "+qual2laps.Value);
				writeSession(SW, "Warmup", warmupday, warmuphour, warmupminute, warmupduration, "Duration");
				// The race uses the key "Time", giving RaceTime where the other sessions write a
				// Duration line.
				writeSession(SW, "Race", raceday, racehour, raceminute, raceduration, "Time");
				SW.WriteLine("  RaceTimeScaled = "+racetimescaled.Value);
				SW.WriteLine("  RaceLaps = "+racelaps.Value);
				SW.WriteLine("  RacePitSpeed = "+racePitSpeed.Value);
				SW.WriteLine("  PracticePitSpeed = "+pracPitSpeed.Value);
				SW.WriteLine("  SeasonScoringInfo");
				SW.WriteLine("  {");
				SW.WriteLine("    FirstPlace = "+firstPlacePoints.Value);
				SW.WriteLine("    SecondPlace = "+secondPlacePoints.Value);
				SW.WriteLine("    ThirdPlace = "+thirdPlacePoints.Value);
				SW.WriteLine("    FourthPlace = "+fourthPlacePoints.Value);
				SW.WriteLine("    FifthPlace = "+fifthPlacePoints.Value);
				SW.WriteLine("    SixthPlace = "+sixthPlacePoints.Value);
				SW.WriteLine("    SeventhPlace = "+seventhPlacePoints.Value);
				SW.WriteLine("    EighthPlace = "+eighthPlacePoints.Value);
				SW.WriteLine("  }");
				SW.WriteLine("}");
			}
		}
		
		/// <summary>
		/// Writes three lines for one session; for example "Practice1" with Friday, 11, 0 and 180
		/// gives Practice1Day = Friday, Practice1Start = 11:00 and Practice1Duration = 180.
		/// </summary>
		private void writeSession(StreamWriter SW, string session, ComboBox day, NumericUpDown hour,
			NumericUpDown minute, NumericUpDown duration, string durationKey) {
			// Start time as H:MM. Example: 11 and 0 give 11:00.
			SW.WriteLine("  "+session+"Day = "+day.Text);
			// Only the minute is padded: hour 9 and minute 5 give 9:05.
			SW.WriteLine("  "+session+"Start = "+hour.Value+":"+minute.Value.ToString("00"));
			SW.WriteLine("  "+session+durationKey+" = "+duration.Value);
		}
		
		public void editCarFile(string fullPath ) {
			
		}
		/// <summary>
		/// path has no trailing backslash. Each subfolder becomes a model and each of its
		/// subfolders a team holding the car file names that pass checkCarFile; a model with no
		/// team folders is still added with an empty team list.
		/// </summary>
		public ArrayList fillKlass(string path) {
			ArrayList carDirs1;
			ArrayList carDirs2;
			team team;
			model model;
			ArrayList models=new ArrayList();
			string path2=path+"\\";
			
			
			carDirs1=getCarDirs(path2);
			for(int i=0; i<carDirs1.Count; ++i) {
				model=new model(carDirs1[i].ToString());
				string modelFiles=path+@"\"+carDirs1[i].ToString()+@"\";
				carDirs2=getCarDirs(modelFiles);
				for(int j=0; j<carDirs2.Count; ++j) {
					team=new team(carDirs2[j].ToString());
					string teamFiles=modelFiles+carDirs2[j]+@"\";
					team.cars=getCarFiles2(teamFiles);
					model.teams.Add(team);
				}
				models.Add(model);
			}
			return models;
			
		}
		
		/// <summary>
		/// Walks the same model and team folders as fillKlass but returns a map from car file name
		/// to full path, for example car1.car to ...\GT\M3\TeamA\car1.car.
		/// </summary>
		public Hashtable fillKlass2(string path) {
			ArrayList carDirs1proj,carDirs2proj;
			team team;
			int i;
			ArrayList carFiles;
			model model;
			ArrayList models;
			Hashtable carList;
			string carFilesProj;
			models=new ArrayList();
			carList=new Hashtable();
			
			string path2=path+"\\";
			
			
			carDirs1proj=getCarDirs(path2);
			for(int modelcount=0; modelcount<carDirs1proj.Count; ++modelcount) {
				model=new model(carDirs1proj[modelcount].ToString());
				string modelFiles=path+@"\"+carDirs1proj[modelcount].ToString()+@"\";
				carDirs2proj=getCarDirs(modelFiles);
				for(int teamcount=0; teamcount<carDirs2proj.Count; ++teamcount) {
					team=new team(carDirs2proj[teamcount].ToString());
					string teamFiles=modelFiles+carDirs2proj[teamcount]+@"\";
					carFiles=getCarFiles2(teamFiles);
					team.cars=carFiles;
					for(i=0; i<carFiles.Count; ++i) {
						carFilesProj=teamFiles+team.cars[i];
						// Two teams may hold a car file of the same name; the later path is kept.
						carList[team.cars[i]]=carFilesProj;
					}
					model.teams.Add(team);
				}
				models.Add(model);
			}
			return carList;
			
		}
		
		private void printHashtable(Hashtable carList) {
			foreach(DictionaryEntry car in carList) {
				System.Console.WriteLine(car.Key+" = "+car.Value);
			}
		}
		
		/// <summary>
		/// Replaces the whole added list; moveTrackUp and moveTrackDown use it to show their
		/// reordered copy.
		/// </summary>
		private void addTracks(ArrayList trackList) {
			this.addedTracks.Items.Clear();
			for(int i=0; i<trackList.Count; ++i) {
				this.addedTracks.Items.Add(trackList[i]);
			}
			this.addedTracks.Refresh();
			this.richTextBox1.Text=this.richTextBox1.Text+"\n"+"refreshed";
			this.addedTracks.Show();
			this.richTextBox1.Text=this.richTextBox1.Text+"\n"+"show";
		}
		
		/// <summary>
		/// Replaces the tracks-not-added list with the scan result.
		/// </summary>
		private void addTracks2(ArrayList trackList) {
			this.nonaddedTracks.Items.Clear();
			for(int i=0; i<trackList.Count; ++i) {
				this.nonaddedTracks.Items.Add(trackList[i]);
			}
			this.nonaddedTracks.Refresh();
			this.richTextBox1.Text=this.richTextBox1.Text+"\n"+"refreshed";
			this.nonaddedTracks.Show();
			this.richTextBox1.Text=this.richTextBox1.Text+"\n"+"show";
		}
		/// <summary>
		/// Assumes treeView1 holds the "All cars" root with GT, NGT and 24H children in that order,
		/// as InitializeComponent creates them, and that these class nodes start empty. Nodes[j]
		/// and Nodes[k] then address the nodes just added, by position.
		/// </summary>
		private void addNodes(ArrayList allCars) {
			team team;
			model model;
			int i,j,k;
			klasse gt,ngt,tfh;
			gt=(klasse)allCars[0];
			ngt=(klasse)allCars[1];
			tfh=(klasse)allCars[2];
			for(j=0; j<gt.models.Count; ++j) {
				model=(model)gt.models[j];
				this.treeView1.Nodes[0].Nodes[0].Nodes.Add(model.name);
				for(k=0; k<model.teams.Count; ++k) {
					team=(team)model.teams[k];
					this.treeView1.Nodes[0].Nodes[0].Nodes[j].Nodes.Add(team.name);
					for(i=0; i<team.cars.Count; ++i) {
						this.treeView1.Nodes[0].Nodes[0].Nodes[j].Nodes[k].Nodes.Add(team.cars[i].ToString());
					}
				}
			}
			
			
			
			for(j=0; j<ngt.models.Count; ++j) {
				model=(model)ngt.models[j];
				this.treeView1.Nodes[0].Nodes[1].Nodes.Add(model.name);
				for(k=0; k<model.teams.Count; ++k) {
					team=(team)model.teams[k];
					this.treeView1.Nodes[0].Nodes[1].Nodes[j].Nodes.Add(team.name);
					for(i=0; i<team.cars.Count; ++i) {
						this.treeView1.Nodes[0].Nodes[1].Nodes[j].Nodes[k].Nodes.Add(team.cars[i].ToString());
					}
				}
			}
			
			for(j=0; j<tfh.models.Count; ++j) {
				model=(model)tfh.models[j];
				this.treeView1.Nodes[0].Nodes[2].Nodes.Add(model.name);
				for(k=0; k<model.teams.Count; ++k) {
					team=(team)model.teams[k];
					this.treeView1.Nodes[0].Nodes[2].Nodes[j].Nodes.Add(team.name);
					for(i=0; i<team.cars.Count; ++i) {
						this.treeView1.Nodes[0].Nodes[2].Nodes[j].Nodes[k].Nodes.Add(team.cars[i].ToString());
					}
				}
			}
		}
		
		/// <summary>
		/// Key and value are both the track name; Hashtable.Add throws ArgumentException if the
		/// same name appears twice in the added list.
		/// </summary>
		private Hashtable getCheckedTracks() {
			Hashtable whichTracks=new Hashtable();
			for(int i=0; i<this.addedTracks.Items.Count; ++i) {
				whichTracks.Add(this.addedTracks.Items[i].ToString(), this.addedTracks.Items[i].ToString());
			}
			return whichTracks;
		}
		
		/// <summary>
		/// Keeps the list order, which becomes the SceneOrder in the season file, and echoes each
		/// name to the debug box.
		/// </summary>
		private ArrayList getCheckedTracks2() {
			ArrayList addedTracks=new ArrayList();
			for(int i=0; i<this.addedTracks.Items.Count; ++i) {
				addedTracks.Add(this.addedTracks.Items[i].ToString());
				this.richTextBox1.Text=this.richTextBox1.Text+"\n"+addedTracks[i]+"\n";
			}
			return addedTracks;
		}
		
		
		/// <summary>
		/// Only the Checked state of third-level car nodes is read; a checked class, model or team
		/// node adds nothing by itself.
		/// </summary>
		private ArrayList getChecked() {
			
			
			ArrayList checkedCars =new ArrayList();
			int i,j,k;
			i=0;
			j=0;
			k=0;
			
			string installDir,modelname,carFull,treename;
			for(int classcount=0; classcount<3; ++classcount) {
				int nodecount=this.treeView1.Nodes[0].Nodes[classcount].Nodes.Count;
				for(j=0; j<nodecount; ++j) {
					treename=this.treeView1.Nodes[0].Nodes[classcount].Nodes[j].ToString();
					int index=treename.Length;
					// TreeNode.ToString returns "TreeNode: " plus the text, so cutting the first
					// ten characters leaves the name: "TreeNode: M3" gives "M3".
					modelname=treename.Substring(10,index-10);
					installDir=this.readRegistry();
					// The model name comes from the model node; the team segment is added from the
					// team node below, so the path ends as model\team\car under the class folder.
					string modelPath=installDir+@"\GameData\Teams\GT\"+modelname+"\\";
					// classcount follows the child order under the root: 0 GT, 1 NGT, 2 24H.
					if(classcount==1) {
						modelPath=installDir+@"\GameData\Teams\NGT\"+modelname+"\\";
					} else if(classcount==2) {
						modelPath=installDir+@"\GameData\Teams\24H\"+modelname+"\\";
					}
						for(i=0; i<this.treeView1.Nodes[0].Nodes[classcount].Nodes[j].Nodes.Count; ++i) {
							for(k=0; k<this.treeView1.Nodes[0].Nodes[classcount].Nodes[j].Nodes[i].Nodes.Count; ++k) {
							
								if(this.treeView1.Nodes[0].Nodes[classcount].Nodes[j].Nodes[i].Nodes[k].Checked) {
							
									string teamname=this.treeView1.Nodes[0].Nodes[classcount].Nodes[j].Nodes[i].ToString();
									string carname=this.treeView1.Nodes[0].Nodes[classcount].Nodes[j].Nodes[i].Nodes[k].ToString();
									int carindex=carname.Length;
									int teamindex=teamname.Length;
									string carPart=carname.Substring(10,carindex-10);
									string teamPart=teamname.Substring(10,teamindex-10);
									carFull=modelPath+teamPart+"\\"+carPart;
									this.getCarFiles2(carFull);
									checkedCars.Add(carFull);
									this.richTextBox1.Text=this.richTextBox1.Text+carFull+"\n";
								}
							}
						}
				}
			}
			return checkedCars;
		}
		
		/// <summary>
		/// Registry.GetValue returns null when the key is missing, and the given default of null
		/// when the value is missing; each call reads the registry again.
		/// </summary>
		private String readRegistry() {
			string defname="HKEY_LOCAL_MACHINE";
			string subkey = @"SOFTWARE\SBDT AB\GTR";
			string s1=(string)Microsoft.Win32.Registry.GetValue(defname+@"\"+subkey, "InstallDir", null);
			this.installDir=s1;
			return s1;
		}
		
		private void updateCarDirs(ArrayList carDirs) {
			
		
		}
		
		/// <summary>
		/// subdir must end with a backslash because the file path is joined by plain concatenation.
		/// The list holds file names, not paths.
		/// </summary>
		private ArrayList getCarFiles2(string subdir) {
			try{
				System.Console.WriteLine("s = "+subdir);
				FileInfo[] fa=new DirectoryInfo(subdir).GetFiles("*.car");
				ArrayList al=new ArrayList();
				// Only car files with a line starting with "CLASSES" are kept. On any failure the
				// method returns an empty list.
				for(int i=0; i<fa.Length; ++i) {
					string fullpath=subdir+fa[i].Name;
					if(checkCarFile(fullpath)) {
						al.Add(fa[i].Name);
					}
				}
				return al;
			} catch(Exception e)
			{
				Console.WriteLine("The prosess failed : "+ e);
			}
			return new ArrayList();
		}
		
		/// <summary>
		/// Returns true at the first line whose upper-cased text begins with CLASSES, so "classes="
		/// matches but a line with leading spaces does not. An unreadable file gives false and the
		/// car is left out of the tree.
		/// </summary>
		private bool checkCarFile(string filepath) {
			string line;
			try {
					using (StreamReader SR = new StreamReader(filepath)) {
						for (;;) {
							line=SR.ReadLine();
							if(line==null) {
								break;
							}
							if(line.ToUpper().StartsWith("CLASSES")) {
								return true;
						}
					}
				}
			} catch (Exception e) {
				Console.WriteLine("The file could not be read:");
				Console.WriteLine(e.Message);
			}
			return false;
		}
		
		/// <summary>
		/// Gives one inner list of FileInfo per folder, in folder order; any failure returns null
		/// rather than an empty list.
		/// </summary>
		private ArrayList getCarFiles(ArrayList carDirs) {
			
			try{
				
				ArrayList filer=new ArrayList();
				for(int i=0; i<carDirs.Count; ++i) {
					String s=carDirs[i].ToString();
					System.Console.WriteLine("s = "+s);
					ArrayList filer2=new ArrayList(new DirectoryInfo(s).GetFiles("*.car"));
					filer.Add(filer2);
				}
				return filer;
			} catch(Exception e)
			{
				Console.WriteLine("The prosess failed : "+ e);
			}
			return null;
		}
		
		/// <summary>
		/// Each Locations subfolder except "shared" is a location, and its subfolders except
		/// "Comments" are tracks. For example, location A with subfolders A_Long and Comments gives
		/// A_Long, while location B with no subfolders gives B itself.
		/// </summary>
		private ArrayList getTracks() {
			string installDir=this.readRegistry();
			int i;
			string locationName;
			if(installDir!=null) {
				string locationsPath=installDir+@"\GameData\Locations\";
				DirectoryInfo locations=new DirectoryInfo(locationsPath);
				try{
					// Returns an empty list when the install folder or Locations folder is missing
					// or the listing fails.
					if(locations.Exists) {
						ArrayList locationDirs=new ArrayList(locations.GetDirectories());
						ArrayList tracks=new ArrayList();
						
						for(i=0; i<locationDirs.Count; ++i) {
							bool addToList=false;
							locationName=((DirectoryInfo)locationDirs[i]).Name;
							// Both names are compared exactly, so "Shared" or "comments" would be
							// listed.
							if(locationName!="shared") {
								DirectoryInfo location=new DirectoryInfo(locationsPath+@"\"+locationName);
								try {
									if(location.Exists) {
										ArrayList trackDirs=new ArrayList(location.GetDirectories());
										for(int j=0; j<trackDirs.Count; ++j) {
											string trackName=((DirectoryInfo)trackDirs[j]).Name;
											if(trackName!="Comments") {
												tracks.Add(trackName);
												addToList=true;
											}
										}
									}
								} catch(Exception e2)
								{
									Console.WriteLine("The process failed: {0}", e2);
								}
								// A location that yields no track, whether it is empty or its
								// listing fails, is offered under its own name.
								if(addToList==false) {
									tracks.Add(locationName);
								}
							}
							System.Console.WriteLine("streng = "+locationName);
						}
						return tracks;
					}
				} catch(Exception e)
				{
					Console.WriteLine("The process failed: {0}", e);
				}
			}
			return new ArrayList();
		}
		
		/// <summary>
		/// Returns only the names of the immediate subfolders, in the order the file system lists
		/// them.
		/// </summary>
		private ArrayList getCarDirs(string path) {
			
			int i;
			string name;

			DirectoryInfo di=new DirectoryInfo(path);
			try{
				// Returns an empty list when the folder does not exist or the listing fails.
				if(di.Exists) {
					ArrayList subdirs=new ArrayList(di.GetDirectories());
					ArrayList names=new ArrayList();
					for(i=0; i<subdirs.Count; ++i) {
						name=((DirectoryInfo)subdirs[i]).Name;
						names.Add(name);
						System.Console.WriteLine("streng = "+name);
					}
					return names;
				}
			} catch(Exception e) {
				Console.WriteLine("The process failed: {0}", e);
			}
			return new ArrayList();

		}
		
		/// <summary>
		/// The inner loop indexes carFiles up to carDirs.Count, so carFiles must hold at least as
		/// many lists as carDirs has folders.
		/// </summary>
		private void updateFiles(ArrayList carDirs, ArrayList carFiles) {
			for(int i=0; i<carDirs.Count; ++i) {
				string carDir=((string)carDirs[i])+@"\";
				for(int j=0; j<carDirs.Count; ++j) {
					ArrayList carFile=(ArrayList)carFiles[j];
					for(int k=0; k<carFile.Count; ++k) {
						FileInfo FI=(FileInfo)carFile[k];
						string updateFile=carDir+FI.Name;
					}
				}
			}
		}
		
		private void updateFile(string fullpath) {
			
			System.Console.WriteLine("i starten av updateFile()");

			string str;
			byte[] tegnAr;
			ArrayList tekst=new ArrayList();
			if(File.Exists(fullpath)) {
				FileStream FS=File.OpenRead(fullpath);
				try{
					tegnAr=new byte[1024];
					UTF8Encoding textstr=new UTF8Encoding(true);
					while(FS.Read(tegnAr,0,tegnAr.Length)>0) {
						str=textstr.GetString(tegnAr);
						System.Console.Write(@"s->Substring() = ");
						System.Console.WriteLine(str.Substring(1,8));
						if(str.StartsWith("Classes=")) {
							str=str.Substring(0,str.Length-1)+" , "+GDBName+"\"";
						}
						System.Console.WriteLine(str);
						tekst.Add(str);
					}
				} finally {
					}
				}
			}
			
		/// <summary>
		/// Same shape rule as updateFiles: for each folder it prints the file names of every
		/// folder's list, so names repeat once per folder.
		/// </summary>
		private void writeDir(ArrayList carDirs, ArrayList carFiles) {
			for(int i=0; i<carDirs.Count; ++i) {
				System.Console.WriteLine(carDirs[i]+@"\");
				for(int j=0; j<carDirs.Count; ++j) {
					ArrayList carFile=(ArrayList)carFiles[j];
					for(int k=0; k<carFile.Count; ++k) {
						FileInfo FI=(FileInfo)carFile[k];
						this.richTextBox1.Text=this.richTextBox1.Text+"   "+FI.Name+"\n";
					}
				}
			}
		}
		
		private void writeArrayList(ArrayList al) {
			this.richTextBox1.Text=this.richTextBox1.Text+"\n"+
			"starten av writeArrayList()";
			for(int i=0; i<al.Count; ++i) {
				this.richTextBox1.Text=this.richTextBox1.Text+"\n"+
				"al["+i+"] = "+al[i];
			}
		}
		
		/// <summary>
		/// Builds the new order in a copy and then redraws. For [A, B, C] with B selected: A is
		/// added, B is inserted at 0 giving [B, A], then C is added, giving [B, A, C].
		/// </summary>
		private void moveTrackUp() {
			int n;
			ArrayList addedTracks=new ArrayList();
			int i=this.addedTracks.SelectedIndex;
			string selected=this.addedTracks.Items[i].ToString();
			for(n=0; n<this.addedTracks.Items.Count; ++n) {
				if(this.addedTracks.SelectedIndex==n && n>0) {
					this.richTextBox1.Text=this.richTextBox1.Text+"\n"+
					"addedTracks->Items[addedTracks->SelectedIndex]->ToString() = "+
					this.addedTracks.Items[this.addedTracks.SelectedIndex].ToString();
					// Only i items have been added when the selected index is reached, so Insert
					// at i-1 puts it ahead of its former neighbour; button2_Click guarantees i is
					// at least 1.
					addedTracks.Insert(i-1, selected);
				} else {
					addedTracks.Add(this.addedTracks.Items[n].ToString());
				}
			}
			this.writeArrayList(addedTracks);
			this.addTracks(addedTracks);
		}
		/// <summary>
		/// For [A, B, C] with B selected: A is added, B is skipped, C is added giving [A, C], then
		/// B is inserted at 2 giving [A, C, B].
		/// </summary>
		private void moveTrackDown() {
			int n;
			ArrayList addedTracks=new ArrayList();
			int i=this.addedTracks.SelectedIndex;
			string selected=this.addedTracks.Items[i].ToString();
			for(n=0; n<this.addedTracks.Items.Count; ++n) {
				if(this.addedTracks.SelectedIndex==n && n<this.addedTracks.Items.Count) {
					this.richTextBox1.Text=this.richTextBox1.Text+"\n"+
					"addedTracks->Items[addedTracks->SelectedIndex]->ToString() = "+
					this.addedTracks.Items[this.addedTracks.SelectedIndex].ToString();
				} else {
					addedTracks.Add(this.addedTracks.Items[n].ToString());
				}
			}
			// With the selected item skipped the copy holds Count-1 items; button3_Click keeps i
			// below Count-1, so i+1 never passes the end.
			addedTracks.Insert(i+1,selected);
			this.writeArrayList(addedTracks);
			this.addTracks(addedTracks);
		}
		
		/// <summary>
		/// Needs a selection, which button5_Click checks. Remove drops the first item equal to the
		/// name.
		/// </summary>
		private void addNonTrack() {
			string track=this.nonaddedTracks.SelectedItem.ToString();
			this.addedTracks.Items.Add(track);
			this.nonaddedTracks.Items.Remove(track);
		}
		
		/// <summary>
		/// Each value must lie within its control's Minimum and Maximum or the Value setter throws
		/// ArgumentOutOfRangeException. For example, 999 qualify laps equals the 999 Maximum, and
		/// pracPitSpeed has no Maximum set, so the default of 100 covers 60. Race duration and race
		/// time scaled both reuse the 180 of practice 1.
		/// </summary>
		private void initValues() {
			int hour=11;
			int minute=0;
			int prachour2=15;
			int laps=999;
			int qualhour2=13;
			int hourwarmup=9;
			int prac1slut=180;
			int prac2slut=180;
			int quald=45;
			int quald2=45;
			int warmupd=45;
			int racelapcount=120;
			int donepoints=10;
			int donepoints2=8;
			int donepoints3=6;
			int donepoints4=5;
			int donepoints5=4;
			int donepoints6=3;
			int donepoints7=2;
			int donepoints8=1;
			
			racePitSpeed.Value=60;
			pracPitSpeed.Value=60;
			
			// Each string must match one of the seven day names that InitializeComponent adds to
			// these combo boxes.
			prac1day.SelectedItem="Friday";
			prac2day.SelectedItem="Friday";
			qual1day.SelectedItem="Saturday";
			qual2day.SelectedItem="Saturday";
			warmupday.SelectedItem="Sunday";
			raceday.SelectedItem="Sunday";
			
			prac1hour.Value=hour;
			prac1minute.Value=minute;
			
			prac2hour.Value=prachour2;
			prac2minute.Value=minute;
			
			qual1hour.Value=hour;
			qual1minute.Value=minute;
			qual1laps.Value=laps;
			
			qual2hour.Value=qualhour2;
			qual2minute.Value=minute;
			qual2laps.Value=laps;
			
			warmuphour.Value=hourwarmup;
			warmupminute.Value=minute;
			
			racehour.Value=hour;
			raceminute.Value=minute;
			
			prac1duration.Value=prac1slut;
			prac2duration.Value=prac2slut;
			qual1duration.Value=quald;
			qual2duration.Value=quald2;
			warmupduration.Value=warmupd;
			raceduration.Value=prac1slut;
			racelaps.Value=racelapcount;
			racetimescaled.Value=prac1slut;
			
			firstPlacePoints.Value=donepoints;
			secondPlacePoints.Value=donepoints2;
			thirdPlacePoints.Value=donepoints3;
			fourthPlacePoints.Value=donepoints4;
			fifthPlacePoints.Value=donepoints5;
			sixthPlacePoints.Value=donepoints6;
			seventhPlacePoints.Value=donepoints7;
			eighthPlacePoints.Value=donepoints8;
		}
			
		private void button1_Click(object sender, System.EventArgs e)
		{
			installDir=this.readRegistry();
			imageSave();
		}
		
		private void Form1_Load(object sender, System.EventArgs e)
		{

		}

		private void richTextBox1_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void fontDialog1_Apply(object sender, System.EventArgs e)
		{

		}
		
		private void addImageText() {
		}
		
		private void writeImage() {
		}
		
		/// <summary>
		/// Cuts the fixed code to eight characters and picks size and position by length.
		/// "SIM_BMWM3" has nine characters, becomes "SIM_BMWM", and so gets size 13 at (22, 32);
		/// three characters or fewer get size 20 at (40, 25).
		/// </summary>
		private void getFontSize() {
			string GDBName="SIM_BMWM3";
			this.GDBName=GDBName;
			if(GDBName.Length>8) {
				this.GDBName=this.GDBName.Substring(0,8);
			}
			if(this.GDBName.Length<=3) {
				fontsize=20;
				pointx=40;
				pointy=25;
			}
			if(this.GDBName.Length==4) {
				fontsize=20;
				pointx=30;
				pointy=25;
			}
			if(this.GDBName.Length==5) {
				fontsize=18;
				pointx=25;
				pointy=25;
			}
			if(this.GDBName.Length==6) {
				fontsize=15;
				pointx=25;
				pointy=28;
			}
			if(this.GDBName.Length==7) {
				fontsize=13;
				pointx=28;
				pointy=32;
			}
			if(this.GDBName.Length==8) {
				fontsize=13;
				pointx=22;
				pointy=32;
			}
		}

		/// <summary>
		/// The file name has no folder, so the JPEG lands in the current working directory, for
		/// example SIM_BMWM3.jpg.
		/// </summary>
		private void imageSave() {
			this.image2.Save(GDBName+".jpg", ImageFormat.Jpeg);
		}
		
		/// <summary>
		/// Puts the chosen icon in GameData as the code plus "Icon.tga", so code ABC gives
		/// ABCIcon.tga; failures are shown in the debug box instead of being raised.
		/// </summary>
		private void copyFile(string imageFile, string gdbCode) {
			this.richTextBox1.Text=this.richTextBox1.Text+"\n"+imageFile;
			int i=imageFile.Length-1;
			if(i>0) {
				while(""+imageFile[i]!=@"\") {
					--i;
					if(i<=0) {
						break;
					}
				}
			}
			string installDir=this.readRegistry();
			string target=installDir+@"\GameData\"+gdbCode+"Icon.tga";
			this.richTextBox1.Text=this.richTextBox1.Text+"\n"+target;
			try {
                // Opening and closing the source first makes a missing or locked icon fail into
                // the catch before the existing target is deleted.
                using (FileStream fs = File.Open(imageFile, FileMode.Open)) {
				} 
			
				// File.Delete raises no error when the target does not exist, so a first run
				// copies straight into place.
				File.Delete(target);
				File.Copy(imageFile, target);
				// The overwrite copy replaces the file the plain copy has just made.
				File.Copy(imageFile, target, true);
            
			
				Console.WriteLine("The second Copy operation succeeded, " +
                              "which was expected.");
			} catch (Exception e) {	
				this.richTextBox1.Text=this.richTextBox1.Text+"\nerrormessage = "+e.Message;
				Console.WriteLine("Double copy is not allowed, which was not expected.");
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("GT");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("NGT");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("24H");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("All cars", new System.Windows.Forms.TreeNode[] {
																																		  treeNode1,
																																		  treeNode2,
																																		  treeNode3});
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.addedTracks = new System.Windows.Forms.ListBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.nonaddedTracks = new System.Windows.Forms.ListBox();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.racePitSpeed = new System.Windows.Forms.NumericUpDown();
			this.pracPitSpeed = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.prac1hour = new System.Windows.Forms.NumericUpDown();
			this.qual1hour = new System.Windows.Forms.NumericUpDown();
			this.warmuphour = new System.Windows.Forms.NumericUpDown();
			this.prac2hour = new System.Windows.Forms.NumericUpDown();
			this.qual2hour = new System.Windows.Forms.NumericUpDown();
			this.racehour = new System.Windows.Forms.NumericUpDown();
			this.prac1minute = new System.Windows.Forms.NumericUpDown();
			this.qual1minute = new System.Windows.Forms.NumericUpDown();
			this.warmupminute = new System.Windows.Forms.NumericUpDown();
			this.prac2minute = new System.Windows.Forms.NumericUpDown();
			this.qual2minute = new System.Windows.Forms.NumericUpDown();
			this.raceminute = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.prac1duration = new System.Windows.Forms.NumericUpDown();
			this.qual1duration = new System.Windows.Forms.NumericUpDown();
			this.warmupduration = new System.Windows.Forms.NumericUpDown();
			this.prac2duration = new System.Windows.Forms.NumericUpDown();
			this.qual2duration = new System.Windows.Forms.NumericUpDown();
			this.raceduration = new System.Windows.Forms.NumericUpDown();
			this.racetimescaled = new System.Windows.Forms.NumericUpDown();
			this.racelaps = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.prac1day = new System.Windows.Forms.ComboBox();
			this.qual1day = new System.Windows.Forms.ComboBox();
			this.warmupday = new System.Windows.Forms.ComboBox();
			this.prac2day = new System.Windows.Forms.ComboBox();
			this.qual2day = new System.Windows.Forms.ComboBox();
			this.raceday = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.eighthPlacePoints = new System.Windows.Forms.NumericUpDown();
			this.seventhPlacePoints = new System.Windows.Forms.NumericUpDown();
			this.sixthPlacePoints = new System.Windows.Forms.NumericUpDown();
			this.fifthPlacePoints = new System.Windows.Forms.NumericUpDown();
			this.fourthPlacePoints = new System.Windows.Forms.NumericUpDown();
			this.thirdPlacePoints = new System.Windows.Forms.NumericUpDown();
			this.secondPlacePoints = new System.Windows.Forms.NumericUpDown();
			this.firstPlacePoints = new System.Windows.Forms.NumericUpDown();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label34 = new System.Windows.Forms.Label();
			this.qual2laps = new System.Windows.Forms.NumericUpDown();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.qual1laps = new System.Windows.Forms.NumericUpDown();
			this.label33 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.button6 = new System.Windows.Forms.Button();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.racePitSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pracPitSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prac1hour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.qual1hour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.warmuphour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prac2hour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.qual2hour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.racehour)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prac1minute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.qual1minute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.warmupminute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prac2minute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.qual2minute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.raceminute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prac1duration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.qual1duration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.warmupduration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prac2duration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.qual2duration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.raceduration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.racetimescaled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.racelaps)).BeginInit();
			this.panel2.SuspendLayout();
			this.groupBox12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eighthPlacePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seventhPlacePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sixthPlacePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fifthPlacePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fourthPlacePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.thirdPlacePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.secondPlacePoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.firstPlacePoints)).BeginInit();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.qual2laps)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.qual1laps)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(110, 14);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(189, 20);
			this.textBox1.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(37, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 13);
			this.label1.TabIndex = 10;
			this.label1.Text = "Season name";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(110, 40);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(189, 20);
			this.textBox2.TabIndex = 11;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(37, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "Season code";
			// 
			// treeView1
			// 
			this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right) | System.Windows.Forms.AnchorStyles.Left;
			this.treeView1.CheckBoxes = true;
			this.treeView1.FullRowSelect = true;
			this.treeView1.Location = new System.Drawing.Point(14, 20);
			this.treeView1.Name = "treeView1";
			treeNode1.Name = "Node1";
			treeNode1.Text = "GT";
			treeNode2.Name = "Node2";
			treeNode2.Text = "NGT";
			treeNode3.Name = "Node0";
			treeNode3.Text = "24H";
			treeNode4.Name = "Node0";
			treeNode4.Text = "All cars";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				  treeNode4});
			this.treeView1.Size = new System.Drawing.Size(432, 169);
			this.treeView1.TabIndex = 13;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) | System.Windows.Forms.AnchorStyles.Left));
			this.richTextBox1.Location = new System.Drawing.Point(6, 16);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(471, 98);
			this.richTextBox1.TabIndex = 14;
			this.richTextBox1.Text = "";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(378, 17);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(87, 46);
			this.button1.TabIndex = 15;
			this.button1.Text = "Generate GDB";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.panel1.Controls.Add(this.groupBox11);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Location = new System.Drawing.Point(12, 92);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(474, 403);
			this.panel1.TabIndex = 17;
			// 
			// groupBox11
			// 
			this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.groupBox11.Controls.Add(this.treeView1);
			this.groupBox11.Location = new System.Drawing.Point(3, 4);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(463, 195);
			this.groupBox11.TabIndex = 21;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Car list";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox1.Controls.Add(this.groupBox3);
			this.groupBox1.Controls.Add(this.groupBox2);
			this.groupBox1.Controls.Add(this.button3);
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.button5);
			this.groupBox1.Controls.Add(this.button4);
			this.groupBox1.Location = new System.Drawing.Point(3, 211);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(463, 184);
			this.groupBox1.TabIndex = 20;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Track list";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.addedTracks);
			this.groupBox3.Location = new System.Drawing.Point(256, 19);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(139, 159);
			this.groupBox3.TabIndex = 21;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Added tracks";
			// 
			// addedTracks
			// 
			this.addedTracks.FormattingEnabled = true;
			this.addedTracks.Location = new System.Drawing.Point(7, 15);
			this.addedTracks.Name = "addedTracks";
			this.addedTracks.Size = new System.Drawing.Size(128, 134);
			this.addedTracks.TabIndex = 19;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.nonaddedTracks);
			this.groupBox2.Location = new System.Drawing.Point(14, 19);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(139, 159);
			this.groupBox2.TabIndex = 20;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Tracks not added";
			// 
			// nonaddedTracks
			// 
			this.nonaddedTracks.FormattingEnabled = true;
			this.nonaddedTracks.Location = new System.Drawing.Point(5, 15);
			this.nonaddedTracks.Name = "nonaddedTracks";
			this.nonaddedTracks.Size = new System.Drawing.Size(128, 134);
			this.nonaddedTracks.TabIndex = 19;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(401, 104);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(49, 31);
			this.button3.TabIndex = 18;
			this.button3.Text = "Down";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(401, 66);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(49, 31);
			this.button2.TabIndex = 17;
			this.button2.Text = "Up";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(215, 86);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(35, 31);
			this.button5.TabIndex = 17;
			this.button5.Text = "->";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(159, 86);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(35, 31);
			this.button4.TabIndex = 17;
			this.button4.Text = "<-";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// racePitSpeed
			// 
			this.racePitSpeed.Location = new System.Drawing.Point(168, 14);
			this.racePitSpeed.Maximum = new System.Decimal(new int[] {
																		 200,
																		 0,
																		 0,
																		 0});
			this.racePitSpeed.Name = "racePitSpeed";
			this.racePitSpeed.Size = new System.Drawing.Size(65, 20);
			this.racePitSpeed.TabIndex = 0;
			this.racePitSpeed.ValueChanged += new System.EventHandler(this.racePitSpeed_ValueChanged);
			// 
			// pracPitSpeed
			// 
			this.pracPitSpeed.Location = new System.Drawing.Point(168, 34);
			this.pracPitSpeed.Name = "pracPitSpeed";
			this.pracPitSpeed.Size = new System.Drawing.Size(65, 20);
			this.pracPitSpeed.TabIndex = 1;
			this.pracPitSpeed.ValueChanged += new System.EventHandler(this.pracPitSpeed_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(121, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Maximum pit speed race";
			this.label3.Click += new System.EventHandler(this.label3_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 36);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(138, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Maximum pit speed practice";
			this.label4.Click += new System.EventHandler(this.label4_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(78, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Practice 1 day ";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 16);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(71, 13);
			this.label11.TabIndex = 6;
			this.label11.Text = "Qualify 1 day ";
			this.label11.Click += new System.EventHandler(this.label11_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(12, 16);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(70, 13);
			this.label17.TabIndex = 6;
			this.label17.Text = "Warmup day ";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 16);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(78, 13);
			this.label8.TabIndex = 6;
			this.label8.Text = "Practice 2 day ";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(71, 13);
			this.label12.TabIndex = 6;
			this.label12.Text = "Qualify 2 day ";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(12, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(56, 13);
			this.label18.TabIndex = 6;
			this.label18.Text = "Race day ";
			// 
			// prac1hour
			// 
			this.prac1hour.Location = new System.Drawing.Point(128, 34);
			this.prac1hour.Maximum = new System.Decimal(new int[] {
																	  23,
																	  0,
																	  0,
																	  0});
			this.prac1hour.Name = "prac1hour";
			this.prac1hour.Size = new System.Drawing.Size(46, 20);
			this.prac1hour.TabIndex = 7;
			this.prac1hour.Tag = "";
			// 
			// qual1hour
			// 
			this.qual1hour.Location = new System.Drawing.Point(129, 34);
			this.qual1hour.Maximum = new System.Decimal(new int[] {
																	  23,
																	  0,
																	  0,
																	  0});
			this.qual1hour.Name = "qual1hour";
			this.qual1hour.Size = new System.Drawing.Size(46, 20);
			this.qual1hour.TabIndex = 7;
			this.qual1hour.Tag = "";
			this.qual1hour.ValueChanged += new System.EventHandler(this.qual1hour_ValueChanged);
			// 
			// warmuphour
			// 
			this.warmuphour.Location = new System.Drawing.Point(129, 35);
			this.warmuphour.Maximum = new System.Decimal(new int[] {
																	   23,
																	   0,
																	   0,
																	   0});
			this.warmuphour.Name = "warmuphour";
			this.warmuphour.Size = new System.Drawing.Size(46, 20);
			this.warmuphour.TabIndex = 7;
			this.warmuphour.Tag = "";
			// 
			// prac2hour
			// 
			this.prac2hour.Location = new System.Drawing.Point(140, 33);
			this.prac2hour.Maximum = new System.Decimal(new int[] {
																	  23,
																	  0,
																	  0,
																	  0});
			this.prac2hour.Name = "prac2hour";
			this.prac2hour.Size = new System.Drawing.Size(46, 20);
			this.prac2hour.TabIndex = 7;
			this.prac2hour.Tag = "";
			// 
			// qual2hour
			// 
			this.qual2hour.Location = new System.Drawing.Point(140, 34);
			this.qual2hour.Maximum = new System.Decimal(new int[] {
																	  23,
																	  0,
																	  0,
																	  0});
			this.qual2hour.Name = "qual2hour";
			this.qual2hour.Size = new System.Drawing.Size(46, 20);
			this.qual2hour.TabIndex = 7;
			this.qual2hour.Tag = "";
			this.qual2hour.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
			// 
			// racehour
			// 
			this.racehour.Location = new System.Drawing.Point(140, 35);
			this.racehour.Maximum = new System.Decimal(new int[] {
																	 23,
																	 0,
																	 0,
																	 0});
			this.racehour.Name = "racehour";
			this.racehour.Size = new System.Drawing.Size(46, 20);
			this.racehour.TabIndex = 7;
			this.racehour.Tag = "";
			// 
			// prac1minute
			// 
			this.prac1minute.Location = new System.Drawing.Point(175, 34);
			this.prac1minute.Maximum = new System.Decimal(new int[] {
																		59,
																		0,
																		0,
																		0});
			this.prac1minute.Name = "prac1minute";
			this.prac1minute.Size = new System.Drawing.Size(46, 20);
			this.prac1minute.TabIndex = 8;
			// 
			// qual1minute
			// 
			this.qual1minute.Location = new System.Drawing.Point(176, 34);
			this.qual1minute.Maximum = new System.Decimal(new int[] {
																		59,
																		0,
																		0,
																		0});
			this.qual1minute.Name = "qual1minute";
			this.qual1minute.Size = new System.Drawing.Size(46, 20);
			this.qual1minute.TabIndex = 8;
			this.qual1minute.ValueChanged += new System.EventHandler(this.qual1minute_ValueChanged);
			// 
			// warmupminute
			// 
			this.warmupminute.Location = new System.Drawing.Point(176, 35);
			this.warmupminute.Maximum = new System.Decimal(new int[] {
																		 59,
																		 0,
																		 0,
																		 0});
			this.warmupminute.Name = "warmupminute";
			this.warmupminute.Size = new System.Drawing.Size(46, 20);
			this.warmupminute.TabIndex = 8;
			// 
			// prac2minute
			// 
			this.prac2minute.Location = new System.Drawing.Point(187, 33);
			this.prac2minute.Maximum = new System.Decimal(new int[] {
																		59,
																		0,
																		0,
																		0});
			this.prac2minute.Name = "prac2minute";
			this.prac2minute.Size = new System.Drawing.Size(46, 20);
			this.prac2minute.TabIndex = 8;
			this.prac2minute.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
			// 
			// qual2minute
			// 
			this.qual2minute.Location = new System.Drawing.Point(187, 34);
			this.qual2minute.Maximum = new System.Decimal(new int[] {
																		59,
																		0,
																		0,
																		0});
			this.qual2minute.Name = "qual2minute";
			this.qual2minute.Size = new System.Drawing.Size(46, 20);
			this.qual2minute.TabIndex = 8;
			// 
			// raceminute
			// 
			this.raceminute.Location = new System.Drawing.Point(187, 35);
			this.raceminute.Maximum = new System.Decimal(new int[] {
																	   59,
																	   0,
																	   0,
																	   0});
			this.raceminute.Name = "raceminute";
			this.raceminute.Size = new System.Drawing.Size(46, 20);
			this.raceminute.TabIndex = 8;
			this.raceminute.ValueChanged += new System.EventHandler(this.numericUpDown18_ValueChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 38);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "Practice 1 start time";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 38);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(93, 13);
			this.label13.TabIndex = 9;
			this.label13.Text = "Qualify 1 start time";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(12, 38);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(92, 13);
			this.label19.TabIndex = 9;
			this.label19.Text = "Warmup start time";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 38);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(100, 13);
			this.label9.TabIndex = 9;
			this.label9.Text = "Practice 2 start time";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(12, 38);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(93, 13);
			this.label14.TabIndex = 9;
			this.label14.Text = "Qualify 2 start time";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(12, 38);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(78, 13);
			this.label20.TabIndex = 9;
			this.label20.Text = "Race start time";
			// 
			// prac1duration
			// 
			this.prac1duration.Location = new System.Drawing.Point(128, 55);
			this.prac1duration.Maximum = new System.Decimal(new int[] {
																		  999,
																		  0,
																		  0,
																		  0});
			this.prac1duration.Name = "prac1duration";
			this.prac1duration.Size = new System.Drawing.Size(65, 20);
			this.prac1duration.TabIndex = 10;
			// 
			// qual1duration
			// 
			this.qual1duration.Location = new System.Drawing.Point(129, 55);
			this.qual1duration.Maximum = new System.Decimal(new int[] {
																		  999,
																		  0,
																		  0,
																		  0});
			this.qual1duration.Name = "qual1duration";
			this.qual1duration.Size = new System.Drawing.Size(65, 20);
			this.qual1duration.TabIndex = 10;
			this.qual1duration.ValueChanged += new System.EventHandler(this.qual1duration_ValueChanged);
			// 
			// warmupduration
			// 
			this.warmupduration.Location = new System.Drawing.Point(129, 56);
			this.warmupduration.Maximum = new System.Decimal(new int[] {
																		   999,
																		   0,
																		   0,
																		   0});
			this.warmupduration.Name = "warmupduration";
			this.warmupduration.Size = new System.Drawing.Size(65, 20);
			this.warmupduration.TabIndex = 10;
			// 
			// prac2duration
			// 
			this.prac2duration.Location = new System.Drawing.Point(140, 54);
			this.prac2duration.Maximum = new System.Decimal(new int[] {
																		  999,
																		  0,
																		  0,
																		  0});
			this.prac2duration.Name = "prac2duration";
			this.prac2duration.Size = new System.Drawing.Size(65, 20);
			this.prac2duration.TabIndex = 10;
			this.prac2duration.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);
			// 
			// qual2duration
			// 
			this.qual2duration.Location = new System.Drawing.Point(140, 55);
			this.qual2duration.Maximum = new System.Decimal(new int[] {
																		  999,
																		  0,
																		  0,
																		  0});
			this.qual2duration.Name = "qual2duration";
			this.qual2duration.Size = new System.Drawing.Size(65, 20);
			this.qual2duration.TabIndex = 10;
			// 
			// raceduration
			// 
			this.raceduration.Location = new System.Drawing.Point(140, 56);
			this.raceduration.Maximum = new System.Decimal(new int[] {
																		 999,
																		 0,
																		 0,
																		 0});
			this.raceduration.Name = "raceduration";
			this.raceduration.Size = new System.Drawing.Size(65, 20);
			this.raceduration.TabIndex = 10;
			// 
			// racetimescaled
			// 
			this.racetimescaled.Location = new System.Drawing.Point(140, 77);
			this.racetimescaled.Maximum = new System.Decimal(new int[] {
																		   999,
																		   0,
																		   0,
																		   0});
			this.racetimescaled.Name = "racetimescaled";
			this.racetimescaled.Size = new System.Drawing.Size(65, 20);
			this.racetimescaled.TabIndex = 10;
			// 
			// racelaps
			// 
			this.racelaps.Location = new System.Drawing.Point(140, 98);
			this.racelaps.Maximum = new System.Decimal(new int[] {
																	 999,
																	 0,
																	 0,
																	 0});
			this.racelaps.Name = "racelaps";
			this.racelaps.Size = new System.Drawing.Size(65, 20);
			this.racelaps.TabIndex = 10;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 59);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 13);
			this.label7.TabIndex = 11;
			this.label7.Text = "Practice 1 duration";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(12, 59);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(89, 13);
			this.label15.TabIndex = 11;
			this.label15.Text = "Qualify 1 duration";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(12, 59);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(88, 13);
			this.label21.TabIndex = 11;
			this.label21.Text = "Warmup duration";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 59);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 13);
			this.label10.TabIndex = 11;
			this.label10.Text = "Practice 2 duration";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(12, 59);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(89, 13);
			this.label16.TabIndex = 11;
			this.label16.Text = "Qualify 2 duration";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(12, 59);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(74, 13);
			this.label22.TabIndex = 11;
			this.label22.Text = "Race duration";
			// 
			// prac1day
			// 
			this.prac1day.FormattingEnabled = true;
			this.prac1day.Items.AddRange(new object[] {
														  "Monday",
														  "Tuesday",
														  "Wednesday",
														  "Thursday",
														  "Friday",
														  "Saturday",
														  "Sunday"});
			this.prac1day.Location = new System.Drawing.Point(128, 12);
			this.prac1day.Name = "prac1day";
			this.prac1day.Size = new System.Drawing.Size(93, 21);
			this.prac1day.TabIndex = 12;
			// 
			// qual1day
			// 
			this.qual1day.FormattingEnabled = true;
			this.qual1day.Items.AddRange(new object[] {
														  "Monday",
														  "Tuesday",
														  "Wednesday",
														  "Thursday",
														  "Friday",
														  "Saturday",
														  "Sunday"});
			this.qual1day.Location = new System.Drawing.Point(129, 12);
			this.qual1day.Name = "qual1day";
			this.qual1day.Size = new System.Drawing.Size(93, 21);
			this.qual1day.TabIndex = 12;
			this.qual1day.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// warmupday
			// 
			this.warmupday.FormattingEnabled = true;
			this.warmupday.Items.AddRange(new object[] {
														   "Monday",
														   "Tuesday",
														   "Wednesday",
														   "Thursday",
														   "Friday",
														   "Saturday",
														   "Sunday"});
			this.warmupday.Location = new System.Drawing.Point(129, 13);
			this.warmupday.Name = "warmupday";
			this.warmupday.Size = new System.Drawing.Size(93, 21);
			this.warmupday.TabIndex = 12;
			// 
			// prac2day
			// 
			this.prac2day.FormattingEnabled = true;
			this.prac2day.Items.AddRange(new object[] {
														  "Monday",
														  "Tuesday",
														  "Wednesday",
														  "Thursday",
														  "Friday",
														  "Saturday",
														  "Sunday"});
			this.prac2day.Location = new System.Drawing.Point(140, 11);
			this.prac2day.Name = "prac2day";
			this.prac2day.Size = new System.Drawing.Size(93, 21);
			this.prac2day.TabIndex = 12;
			// 
			// qual2day
			// 
			this.qual2day.FormattingEnabled = true;
			this.qual2day.Items.AddRange(new object[] {
														  "Monday",
														  "Tuesday",
														  "Wednesday",
														  "Thursday",
														  "Friday",
														  "Saturday",
														  "Sunday"});
			this.qual2day.Location = new System.Drawing.Point(140, 12);
			this.qual2day.Name = "qual2day";
			this.qual2day.Size = new System.Drawing.Size(93, 21);
			this.qual2day.TabIndex = 12;
			// 
			// raceday
			// 
			this.raceday.FormattingEnabled = true;
			this.raceday.Items.AddRange(new object[] {
														 "Monday",
														 "Tuesday",
														 "Wednesday",
														 "Thursday",
														 "Friday",
														 "Saturday",
														 "Sunday"});
			this.raceday.Location = new System.Drawing.Point(140, 13);
			this.raceday.Name = "raceday";
			this.raceday.Size = new System.Drawing.Size(93, 21);
			this.raceday.TabIndex = 12;
			this.raceday.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(12, 80);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(86, 13);
			this.label23.TabIndex = 13;
			this.label23.Text = "Race timescaled";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(12, 101);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(55, 13);
			this.label24.TabIndex = 14;
			this.label24.Text = "Race laps";
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.panel2.Controls.Add(this.label37);
			this.panel2.Controls.Add(this.label36);
			this.panel2.Controls.Add(this.groupBox12);
			this.panel2.Controls.Add(this.groupBox10);
			this.panel2.Controls.Add(this.groupBox9);
			this.panel2.Controls.Add(this.groupBox8);
			this.panel2.Controls.Add(this.groupBox7);
			this.panel2.Controls.Add(this.groupBox6);
			this.panel2.Controls.Add(this.groupBox5);
			this.panel2.Controls.Add(this.groupBox4);
			this.panel2.Location = new System.Drawing.Point(492, 14);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(496, 629);
			this.panel2.TabIndex = 18;
			this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label32);
			this.groupBox12.Controls.Add(this.label31);
			this.groupBox12.Controls.Add(this.label30);
			this.groupBox12.Controls.Add(this.label29);
			this.groupBox12.Controls.Add(this.label28);
			this.groupBox12.Controls.Add(this.label27);
			this.groupBox12.Controls.Add(this.label26);
			this.groupBox12.Controls.Add(this.label25);
			this.groupBox12.Controls.Add(this.eighthPlacePoints);
			this.groupBox12.Controls.Add(this.seventhPlacePoints);
			this.groupBox12.Controls.Add(this.sixthPlacePoints);
			this.groupBox12.Controls.Add(this.fifthPlacePoints);
			this.groupBox12.Controls.Add(this.fourthPlacePoints);
			this.groupBox12.Controls.Add(this.thirdPlacePoints);
			this.groupBox12.Controls.Add(this.secondPlacePoints);
			this.groupBox12.Controls.Add(this.firstPlacePoints);
			this.groupBox12.Location = new System.Drawing.Point(2, 299);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(234, 183);
			this.groupBox12.TabIndex = 31;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Season scoring info";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(11, 161);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(66, 13);
			this.label32.TabIndex = 30;
			this.label32.Text = "Eighth place";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(11, 140);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(76, 13);
			this.label31.TabIndex = 30;
			this.label31.Text = "Seventh place";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(11, 119);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(59, 13);
			this.label30.TabIndex = 30;
			this.label30.Text = "Sixth place";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(11, 98);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 13);
			this.label29.TabIndex = 30;
			this.label29.Text = "Fifth place";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(11, 77);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(66, 13);
			this.label28.TabIndex = 30;
			this.label28.Text = "Fourth place";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(11, 56);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(60, 13);
			this.label27.TabIndex = 30;
			this.label27.Text = "Third place";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(11, 35);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(73, 13);
			this.label26.TabIndex = 30;
			this.label26.Text = "Second place";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(11, 14);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(55, 13);
			this.label25.TabIndex = 30;
			this.label25.Text = "First place";
			// 
			// eighthPlacePoints
			// 
			this.eighthPlacePoints.Location = new System.Drawing.Point(129, 156);
			this.eighthPlacePoints.Maximum = new System.Decimal(new int[] {
																			  99,
																			  0,
																			  0,
																			  0});
			this.eighthPlacePoints.Name = "eighthPlacePoints";
			this.eighthPlacePoints.Size = new System.Drawing.Size(65, 20);
			this.eighthPlacePoints.TabIndex = 29;
			// 
			// seventhPlacePoints
			// 
			this.seventhPlacePoints.Location = new System.Drawing.Point(129, 135);
			this.seventhPlacePoints.Maximum = new System.Decimal(new int[] {
																			   99,
																			   0,
																			   0,
																			   0});
			this.seventhPlacePoints.Name = "seventhPlacePoints";
			this.seventhPlacePoints.Size = new System.Drawing.Size(65, 20);
			this.seventhPlacePoints.TabIndex = 28;
			// 
			// sixthPlacePoints
			// 
			this.sixthPlacePoints.Location = new System.Drawing.Point(129, 114);
			this.sixthPlacePoints.Maximum = new System.Decimal(new int[] {
																			 99,
																			 0,
																			 0,
																			 0});
			this.sixthPlacePoints.Name = "sixthPlacePoints";
			this.sixthPlacePoints.Size = new System.Drawing.Size(65, 20);
			this.sixthPlacePoints.TabIndex = 27;
			// 
			// fifthPlacePoints
			// 
			this.fifthPlacePoints.Location = new System.Drawing.Point(129, 93);
			this.fifthPlacePoints.Maximum = new System.Decimal(new int[] {
																			 99,
																			 0,
																			 0,
																			 0});
			this.fifthPlacePoints.Name = "fifthPlacePoints";
			this.fifthPlacePoints.Size = new System.Drawing.Size(65, 20);
			this.fifthPlacePoints.TabIndex = 26;
			// 
			// fourthPlacePoints
			// 
			this.fourthPlacePoints.Location = new System.Drawing.Point(129, 72);
			this.fourthPlacePoints.Maximum = new System.Decimal(new int[] {
																			  99,
																			  0,
																			  0,
																			  0});
			this.fourthPlacePoints.Name = "fourthPlacePoints";
			this.fourthPlacePoints.Size = new System.Drawing.Size(65, 20);
			this.fourthPlacePoints.TabIndex = 25;
			this.fourthPlacePoints.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
			// 
			// thirdPlacePoints
			// 
			this.thirdPlacePoints.Location = new System.Drawing.Point(129, 51);
			this.thirdPlacePoints.Maximum = new System.Decimal(new int[] {
																			 99,
																			 0,
																			 0,
																			 0});
			this.thirdPlacePoints.Name = "thirdPlacePoints";
			this.thirdPlacePoints.Size = new System.Drawing.Size(65, 20);
			this.thirdPlacePoints.TabIndex = 24;
			// 
			// secondPlacePoints
			// 
			this.secondPlacePoints.Location = new System.Drawing.Point(129, 30);
			this.secondPlacePoints.Maximum = new System.Decimal(new int[] {
																			  99,
																			  0,
																			  0,
																			  0});
			this.secondPlacePoints.Name = "secondPlacePoints";
			this.secondPlacePoints.Size = new System.Drawing.Size(65, 20);
			this.secondPlacePoints.TabIndex = 23;
			// 
			// firstPlacePoints
			// 
			this.firstPlacePoints.Location = new System.Drawing.Point(129, 9);
			this.firstPlacePoints.Maximum = new System.Decimal(new int[] {
																			 99,
																			 0,
																			 0,
																			 0});
			this.firstPlacePoints.Name = "firstPlacePoints";
			this.firstPlacePoints.Size = new System.Drawing.Size(65, 20);
			this.firstPlacePoints.TabIndex = 22;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.label24);
			this.groupBox10.Controls.Add(this.label23);
			this.groupBox10.Controls.Add(this.raceday);
			this.groupBox10.Controls.Add(this.label22);
			this.groupBox10.Controls.Add(this.racelaps);
			this.groupBox10.Controls.Add(this.racetimescaled);
			this.groupBox10.Controls.Add(this.raceduration);
			this.groupBox10.Controls.Add(this.label20);
			this.groupBox10.Controls.Add(this.raceminute);
			this.groupBox10.Controls.Add(this.racehour);
			this.groupBox10.Controls.Add(this.label18);
			this.groupBox10.Location = new System.Drawing.Point(244, 207);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(239, 124);
			this.groupBox10.TabIndex = 21;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Race";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.warmupday);
			this.groupBox9.Controls.Add(this.label21);
			this.groupBox9.Controls.Add(this.warmupduration);
			this.groupBox9.Controls.Add(this.label19);
			this.groupBox9.Controls.Add(this.warmupminute);
			this.groupBox9.Controls.Add(this.warmuphour);
			this.groupBox9.Controls.Add(this.label17);
			this.groupBox9.Location = new System.Drawing.Point(2, 207);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(234, 86);
			this.groupBox9.TabIndex = 20;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Warmup";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label34);
			this.groupBox8.Controls.Add(this.qual2laps);
			this.groupBox8.Controls.Add(this.qual2day);
			this.groupBox8.Controls.Add(this.label16);
			this.groupBox8.Controls.Add(this.qual2duration);
			this.groupBox8.Controls.Add(this.label14);
			this.groupBox8.Controls.Add(this.qual2minute);
			this.groupBox8.Controls.Add(this.qual2hour);
			this.groupBox8.Controls.Add(this.label12);
			this.groupBox8.Location = new System.Drawing.Point(244, 95);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(239, 106);
			this.groupBox8.TabIndex = 19;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Qualify 2";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(12, 81);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(70, 13);
			this.label34.TabIndex = 14;
			this.label34.Text = "Qualify 2 laps";
			// 
			// qual2laps
			// 
			this.qual2laps.Location = new System.Drawing.Point(140, 77);
			this.qual2laps.Maximum = new System.Decimal(new int[] {
																	  999,
																	  0,
																	  0,
																	  0});
			this.qual2laps.Name = "qual2laps";
			this.qual2laps.Size = new System.Drawing.Size(65, 20);
			this.qual2laps.TabIndex = 13;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.qual1laps);
			this.groupBox7.Controls.Add(this.label33);
			this.groupBox7.Controls.Add(this.qual1day);
			this.groupBox7.Controls.Add(this.label15);
			this.groupBox7.Controls.Add(this.qual1duration);
			this.groupBox7.Controls.Add(this.label13);
			this.groupBox7.Controls.Add(this.qual1minute);
			this.groupBox7.Controls.Add(this.qual1hour);
			this.groupBox7.Controls.Add(this.label11);
			this.groupBox7.Location = new System.Drawing.Point(2, 95);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(234, 106);
			this.groupBox7.TabIndex = 18;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Qualify 1";
			this.groupBox7.Enter += new System.EventHandler(this.groupBox7_Enter);
			// 
			// qual1laps
			// 
			this.qual1laps.Location = new System.Drawing.Point(129, 77);
			this.qual1laps.Maximum = new System.Decimal(new int[] {
																	  999,
																	  0,
																	  0,
																	  0});
			this.qual1laps.Name = "qual1laps";
			this.qual1laps.Size = new System.Drawing.Size(65, 20);
			this.qual1laps.TabIndex = 14;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(12, 81);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(70, 13);
			this.label33.TabIndex = 13;
			this.label33.Text = "Qualify 1 laps";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.prac2day);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.prac2duration);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.prac2minute);
			this.groupBox6.Controls.Add(this.prac2hour);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Location = new System.Drawing.Point(244, 3);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(239, 86);
			this.groupBox6.TabIndex = 17;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Practice 2";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.prac1day);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.prac1duration);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.prac1minute);
			this.groupBox5.Controls.Add(this.prac1hour);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Location = new System.Drawing.Point(2, 3);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(233, 86);
			this.groupBox5.TabIndex = 16;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Practice 1";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.pracPitSpeed);
			this.groupBox4.Controls.Add(this.racePitSpeed);
			this.groupBox4.Location = new System.Drawing.Point(244, 334);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(239, 65);
			this.groupBox4.TabIndex = 15;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Pit speed";
			// 
			// groupBox13
			// 
			this.groupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox13.Controls.Add(this.richTextBox1);
			this.groupBox13.Location = new System.Drawing.Point(492, 502);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(483, 133);
			this.groupBox13.TabIndex = 32;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Debug info";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(110, 66);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(262, 20);
			this.textBox3.TabIndex = 19;
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(378, 66);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(87, 22);
			this.button6.TabIndex = 20;
			this.button6.Text = "Choose file..";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(37, 70);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(52, 13);
			this.label35.TabIndex = 21;
			this.label35.Text = "Image file";
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label36.Location = new System.Drawing.Point(250, 421);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(226, 19);
			this.label36.TabIndex = 32;
			this.label36.Text = "GDB Generator public beta 1";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label37.Location = new System.Drawing.Point(313, 441);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(163, 14);
			this.label37.TabIndex = 32;
			this.label37.Text = "Copyright 2006 Ola Nordmann";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 497);
			this.Controls.Add(this.groupBox13);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.panel1);
			this.MinimumSize = new System.Drawing.Size(1008, 524);
			this.Name = "Form1";
			this.Text = "GDB Generator";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panel1.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.racePitSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pracPitSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prac1hour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qual1hour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warmuphour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prac2hour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qual2hour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.racehour)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prac1minute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qual1minute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warmupminute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prac2minute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qual2minute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.raceminute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prac1duration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qual1duration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warmupduration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prac2duration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.qual2duration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.raceduration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.racetimescaled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.racelaps)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.eighthPlacePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seventhPlacePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sixthPlacePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fifthPlacePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fourthPlacePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.thirdPlacePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.secondPlacePoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.firstPlacePoints)).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.qual2laps)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.qual1laps)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Checks run in a fixed order (code, name, icon, then tracks and cars), and only the first
		/// failure is shown. Files are touched only when every check passes.
		/// </summary>
		private void button1_Click_1(object sender, System.EventArgs e)
		{
			// passed is set false on the first error, so only one message shows.
			bool passed=true;
			string code=textBox2.Text;
			if(code=="") {
				MessageBox.Show("You must enter a season code.", "GDB Code Entry Error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				passed=false;
			}
			if(textBox1.Text=="" && passed==true) {
				MessageBox.Show("You must enter a season name.", "Season Name Entry Error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				passed=false;
			}
			string gdbCode;
			string iconPath=textBox3.Text;
			if(iconPath=="" && passed==true) {
				MessageBox.Show("You must choose a season icon.", "Season Icon Selection Error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				passed=false;
			}
			// The track and car lists are read before the check on passed, so getChecked and
			// getCheckedTracks2 write to the debug box even when an earlier check has failed.
			Hashtable trackList=this.getCheckedTracks();
			ArrayList tracks=this.getCheckedTracks2();
			ArrayList cars=this.getChecked();
			if(passed==true) {
				// Tracks are tested before cars, so with too few of both only the track message
				// appears.
				if(tracks.Count<2) {
					MessageBox.Show("You must add at least two tracks.", "Track Selection Error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					passed=false;
				} else if(cars.Count<3) {
					MessageBox.Show("You must select at least three cars.", "Car Selection Error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					passed=false;
				}
			}
			// The trimmed code tags car files, names the season file and names the icon.
			gdbCode=code.Trim();
			if(passed==true) {
				// The steps run in this order with no catch around the first two, so an I/O error
				// while tagging car files stops before the season file and icon are written.
				this.touchCarFiles(cars, gdbCode, trackList);
				this.generateGDB(tracks, gdbCode);
				copyFile(iconPath, gdbCode);
			}
		}

		/// <summary>
		/// Wired to prac2minute.ValueChanged.
		/// </summary>
		private void numericUpDown7_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Wired to raceminute.ValueChanged.
		/// </summary>
		private void numericUpDown18_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Wired to qual2hour.ValueChanged.
		/// </summary>
		private void numericUpDown10_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Wired to qual1day.SelectedIndexChanged.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Wired to raceday.SelectedIndexChanged.
		/// </summary>
		private void comboBox6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Wired to prac2duration.ValueChanged.
		/// </summary>
		private void numericUpDown8_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Index 0, or -1 when nothing is selected, does nothing, so moveTrackUp always gets an
			// index of at least 1.
			if(this.addedTracks.SelectedIndex>0) {
				this.moveTrackUp();
			}
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// No selection, or the last item selected, does nothing, so moveTrackDown never
			// inserts past the end.
			if(this.addedTracks.SelectedIndex>-1) {
				int i=this.addedTracks.Items.Count-1;
				if(this.addedTracks.SelectedIndex<i) {
					this.moveTrackDown();
				}
			}
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			// Moves the selected added track back to the tracks not added, as addNonTrack does
			// the other way.
			if(this.addedTracks.SelectedIndex>-1) {
				string track=this.addedTracks.SelectedItem.ToString();
				this.nonaddedTracks.Items.Add(track);
				this.addedTracks.Items.Remove(track);
			}
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			if(this.nonaddedTracks.SelectedIndex>-1) {
				this.addNonTrack();
			}
		}

		private void label3_Click(object sender, System.EventArgs e)
		{
			
		}

		private void racePitSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void label4_Click(object sender, System.EventArgs e)
		{
			
		}

		private void pracPitSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
		}

		private void label11_Click(object sender, System.EventArgs e)
		{
			
		}

		private void qual1hour_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void qual1minute_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void qual1duration_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void groupBox7_Enter(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Wired to fourthPlacePoints.ValueChanged.
		/// </summary>
		private void numericUpDown4_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Opens in c:\ and shows only .tga files; the chosen path fills textBox3, which the
		/// Generate button requires.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.InitialDirectory = "c:\\";
			openFileDialog1.Filter = "tga files (*.tga)|*.tga";
			openFileDialog1.FileName="";
			openFileDialog1.Title="Select season icon file";
			openFileDialog1.RestoreDirectory = true;
			// The dialog result is not read; the FileName test below decides whether a file was
			// picked.
			openFileDialog1.ShowDialog();
			// FileName was cleared before the dialog, so on cancel it stays empty and the text box
			// keeps the icon chosen before.
			if(openFileDialog1.FileName!="") {
				this.textBox3.Text=openFileDialog1.FileName;
			}
		}

	}
}
