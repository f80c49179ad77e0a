/*
 * Builds a settings dialog that fills two voice lists, one from installed speech voices and one
 * from voice folders on disk, then copies the stored options into its controls. Control events
 * carry each later change back: checkboxes and combo boxes set properties on the shared config
 * object, the word-voice list also retargets the live speech voice through selectVoiceByName, and
 * the login checkbox calls Enable or Disable on a RunAtLogin. The constructor must run
 * InitializeComponent first. The Shown handler later reads the real login state and, outside the
 * demo, hides the demo-only controls and shrinks the form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using System.Media;
using System.Windows.Forms;
using System.IO;


namespace linglyder
{
    /// <summary>
    /// Settings dialog that writes every change straight into the shared ConfigFile and, for the
    /// word voice, into Linglyder.voice, so there is no separate save or cancel step.
    /// </summary>
    public class SettingsForm : Form
    {
        

        /// <summary>
        /// Assigned only in the constructor; every change handler dereferences it, so no handler
        /// may fire before that assignment.
        /// </summary>
        private readonly ConfigFile _configFile;

        private System.ComponentModel.IContainer components = null;
        private Label lbCopyright;
        private CheckBox runAtLoginCheckBox;
        public CheckBox readLetterCheckBox;
        public CheckBox readWordCheckBox;
        private PictureBox line1;
        private CheckBox letterNameCheckBox;
        private Label lyderVoiceLabel;
        private ComboBox lyderVoiceComboBox;
        private Button btnListenToIngerSW;
        private Button btnListenToArne;
        private LinkLabel lbDownloadArne;
        private Label SAPILabel;
        private ComboBox voiceComboBox;
        private PictureBox line2;
        private PictureBox line3;
        private PictureBox line4;
        private LinkLabel companyLink;
        private LinkLabel dysleksiNorgeLink;
        private LinkLabel bredtvetLink;
        private LinkLabel statpedVestLink;
        private Label lbRelevanteLenker;
        

        public SettingsForm(ConfigFile configFile)
        {
            // Controls must exist before the combo boxes are filled; filling them fires the
            // selection handlers, which write back to _configFile, so _configFile is assigned
            // right after.
            InitializeComponent();
            this._configFile = configFile;
            
            List<string> availableVoices = getInstalledLyderingVoices();
            // Items keep the order Directory.GetDirectories returned; unlike the word voices they
            // are not sorted.
            lyderVoiceComboBox.Items.AddRange(availableVoices.ToArray());
            // Setting Text on a DropDownList only sticks when the item exists, so an unknown saved
            // voice would leave no selection; hence the explicit fallback.
            if (availableVoices.Contains(_configFile.LyderVoice))
            {
                lyderVoiceComboBox.Text = _configFile.LyderVoice;
            }
            else // Try to select the first available voice as fallback
            {
                // With no voice folders the box stays empty and LyderVoice is left as stored.
                if (lyderVoiceComboBox.Items.Count > 0)
                    lyderVoiceComboBox.SelectedIndex = 0;
            }

            // Adding items selects nothing, so no handler fires here; the names arrive already
            // sorted.
            voiceComboBox.Items.AddRange(getInstalledVoices().ToArray());
            // If the saved SAPI voice is not in the list the box stays unselected, and neither
            // Linglyder.voice nor SAPIVoice is changed.
            voiceComboBox.Text = _configFile.SAPIVoice;
            // Each of these three assignments fires its CheckedChanged handler only if it differs
            // from the designer default, which is unchecked for letter names and checked for the
            // two read options; a firing handler writes the same value back.
            letterNameCheckBox.Checked = _configFile.WantsLetters;
            // If ReadLetters is false, this changes the checked default, so the handler disables
            // the letter-voice box and the letter-name option; if true, nothing fires and both
            // stay enabled.
            readLetterCheckBox.Checked = _configFile.ReadLetters;
            readWordCheckBox.Checked = _configFile.ReadWords;
        }

        /// <summary>
        /// Matches on the full description text, compared case-sensitively; if no token matches,
        /// the voice is left unchanged.
        /// </summary>
        public static void selectVoiceByName(string voiceName, SpeechLib.ISpeechVoice voice)
        {
            // Empty required and optional attribute strings enumerate every installed voice token.
            SpeechLib.ISpeechObjectTokens tokens = voice.GetVoices("", "");
            foreach (SpeechLib.SpObjectToken token in tokens)
            {
                if (token != null)
                {
                    string desc = "";
                    try
                    {
                        desc = token.GetDescription(0);
                    }
                    catch (System.Runtime.InteropServices.COMException)
                    {
                        // Do nothing, if this happens it means that no culture is installed on this machine for this particular voice.
                    }
                    // desc stays empty when GetDescription throws, so such a voice matches only an
                    // empty name.
                    if (desc.Equals(voiceName))
                    {
                        // Assigning the token switches the voice object itself, so later speech
                        // uses it; with duplicate descriptions the first match wins.
                        voice.Voice = token;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Creates its own SpVoice just to enumerate tokens; the result is sorted and voices with
        /// an empty description are dropped.
        /// </summary>
        public static List<string> getInstalledVoices()
        {
            // A separate voice object used only for enumeration, so listing never touches the
            // shared live voice.
            SpeechLib.ISpeechVoice voice = new SpeechLib.SpVoiceClass();

            SpeechLib.ISpeechObjectTokens tokens = voice.GetVoices("", "");

            List<string> voiceNames = new List<string>();

            // A token whose description throws is skipped, so the list can hold fewer names than
            // there are tokens.
            for (int i = 0; i < tokens.Count; ++i)
            {
                try
                {
                    string desc = tokens.Item(i).GetDescription(0);
                    if (desc != string.Empty)
                    {
                        voiceNames.Add(desc);
                    }
                }
                catch (System.Runtime.InteropServices.COMException)
                {
                    // Do nothing, if this happens it means that no culture is installed on this machine for this particular voice.
                }
            }

            // The demo only offers a fixed set of voice names, and only those that are actually
            // installed; with none installed the list is empty.
            if (Linglyder.isDemo)
            {
                List<string> filteredVoices = new List<string>();
                // These checks run in a fixed order, but the Sort below reorders the result
                // anyway.
                if (voiceNames.Contains("LingSpeak Arne (bokmål)"))
                    filteredVoices.Add("LingSpeak Arne (bokmål)");
                if (voiceNames.Contains("LingSpeak Arne (nynorsk)"))
                    filteredVoices.Add("LingSpeak Arne (nynorsk)");
                if (voiceNames.Contains("Microsoft Sam"))
                    filteredVoices.Add("Microsoft Sam");
                if (voiceNames.Contains("Microsoft Anna - English (United States)"))
                    filteredVoices.Add("Microsoft Anna - English (United States)");
                if (voiceNames.Contains("Microsoft Xena"))
                    filteredVoices.Add("Microsoft Xena");
                voiceNames = filteredVoices;
            }
            // Default string comparison of the current culture; two tokens with the same
            // description both stay in the list.
            voiceNames.Sort();
            return voiceNames;
        }

        /// <summary>
        /// Each subfolder of data/voices next to the executable is one voice, named after the
        /// folder.
        /// </summary>
        public static List<string> getInstalledLyderingVoices()
        {
            List<string> lyderVoices = new List<string>();

            // The demo always offers one built-in voice, without checking the disk.
            if (Linglyder.isDemo)
            {
                lyderVoices.Add("Bente");
                return lyderVoices;
            }

            // should find the /data/voices dir based on this executable
            string folder = Path.GetDirectoryName(Application.ExecutablePath);
            if (folder != null)
            {
                // The path is built from the executable folder, not the working directory, so
                // launching from elsewhere finds the same voices.
                string finalFolder = Path.Combine(folder, "data/voices");

                try
                {
                    // Only immediate subfolders count; plain files in the voices folder are
                    // ignored.
                    List<string> directories = new List<string>(Directory.GetDirectories(finalFolder));
                    foreach (string directory in directories)
                    {
                        // GetFileNameWithoutExtension also drops anything after a dot in a folder
                        // name, so "a.b" lists as "a".
                        string textVoiceName = Path.GetFileNameWithoutExtension(directory);
                        // A folder named ".x" yields an empty name here and is skipped.
                        if (!String.IsNullOrEmpty(textVoiceName))
                            lyderVoices.Add(textVoiceName);
                    }
                }
                catch (Exception)
                {
                    // Shows the message and then rethrows, so a missing folder still aborts the
                    // caller, including the form constructor.
                    MessageBox.Show("Could not find data folder.", "Linglyder error:");
                    throw;
                }
            }
            // If the executable folder cannot be determined, an empty list comes back without any
            // message.
            return lyderVoices;
        }

        private void lyderVoiceComboBox_TextChanged(object sender, EventArgs e)
        {
            // Wired to SelectedIndexChanged despite its name; with a DropDownList, Text is the
            // selected item, so the stored name is always one of the listed folders.
            _configFile.LyderVoice = lyderVoiceComboBox.Text;
        }

        private void voiceComboBox_TextChanged(object sender, EventArgs e)
        {
            // Switches the live voice before storing the name, so the change takes effect at once.
            selectVoiceByName(voiceComboBox.Text, Linglyder.voice);
            // Also wired to SelectedIndexChanged; the list holds the same token descriptions
            // selectVoiceByName compares against, so a listed choice normally finds its token.
            _configFile.SAPIVoice = voiceComboBox.Text;
        }

        private void runAtLoginCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on every change of Checked, including the one made in SettingsForm_Shown, so
            // loading the state also re-applies it.
            var login = new RunAtLogin();
            // A fresh RunAtLogin is made on each change; no instance is kept between calls.
            if( runAtLoginCheckBox.Checked )
                login.Enable();
            else
                login.Disable();
        }

        private void letterNameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _configFile.WantsLetters = letterNameCheckBox.Checked;
        }

        private void readLetterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _configFile.ReadLetters = readLetterCheckBox.Checked;
            // Letter reading off also disables its voice and letter-name options; this handler
            // only runs on a change, so the designer's checked default leaves them enabled until
            // then.
            lyderVoiceComboBox.Enabled = readLetterCheckBox.Checked;
            letterNameCheckBox.Enabled = readLetterCheckBox.Checked;
        }

        private void readWordCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _configFile.ReadWords = readWordCheckBox.Checked;
            // Unlike letter reading, this checkbox governs only the voice list.
            voiceComboBox.Enabled = readWordCheckBox.Checked;
        }

        /// <summary>
        /// Runs after the constructor, so the login checkbox reflects the current system state, not
        /// the config file.
        /// </summary>
        private void SettingsForm_Shown(object sender, EventArgs e)
        {
            var login = new RunAtLogin();
      // The designer default is unchecked, so this fires runAtLoginCheckBox_CheckedChanged only
      // when login start is enabled; a disabled state fires nothing.
      runAtLoginCheckBox.Checked = login.isEnabled();
            // The full version hides the demo-only samples and links and pulls the divider and
            // login checkbox up under the word voice section, then shrinks the form.
            if (!Linglyder.isDemo)
            {
                lbDownloadArne.Visible = false;
                btnListenToArne.Visible = false;
                btnListenToIngerSW.Visible = false;
                line3.Visible = false;
                line4.Visible = false;
                lbRelevanteLenker.Visible = false;
                dysleksiNorgeLink.Visible = false;
                bredtvetLink.Visible = false;
                statpedVestLink.Visible = false;
                // The new positions and height only fit with the hidden controls gone; moving any
                // remaining control means revisiting these numbers.
                line2.Top = 168;
                // Example: the divider moves up from 184 to 168 and the checkbox from 383 to 181,
                // filling the gap left by the hidden samples and links.
                runAtLoginCheckBox.Top = 181;
                // Height is the outer height, including border and title bar, not the 438 client
                // height the designer set.
                this.Height = 250;
            }
        }

        private void lbDownloadArne_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address is handed to the shell, which opens it with the default handler for web
            // links.
            Process.Start("http://www.vendor.example/nb/produkter/lingspeak-arne");
        }

        private void dysleksiNorgeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
          Process.Start("http://www.dysleksiforbundet.no/");
        }

        private void companyLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }

        private void bredtvetLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.statped.no/bredtvet");
        }

        private void statpedVestLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.statped.no/vest");
        }

        /// <summary>
        /// Plays asynchronously and does nothing when the file or executable folder is missing.
        /// </summary>
        private static void playWaveRelativeToApplication(string file)
        {
            string folder = Path.GetDirectoryName(Application.ExecutablePath);
            if (folder != null)
            {
                string fileToPlay = Path.Combine(folder, file);
                if (File.Exists(fileToPlay))
                {
                    // A new player for each click; Play loads the file and plays it on a new
                    // thread, so the click handler returns at once.
                    var sp = new SoundPlayer();
                    sp.SoundLocation = fileToPlay;
                    sp.Play();
                }
            }
        }

        private void btnListenToArne_Click(object sender, EventArgs e)
        {
            // The path is resolved against the executable folder, not the working directory.
            playWaveRelativeToApplication(@"data/examples/arne.wav");
        }

        private void btnListenToIngerSW_Click(object sender, EventArgs e)
        {
            playWaveRelativeToApplication(@"data/examples/inger.wav");
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates and places all controls, sets the checked defaults before
        /// attaching each CheckedChanged handler so those defaults fire nothing, and makes the form
        /// a fixed, top-most, centered dialog of 485 by 438 client pixels.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.lbCopyright = new System.Windows.Forms.Label();
            this.runAtLoginCheckBox = new System.Windows.Forms.CheckBox();
            this.readLetterCheckBox = new System.Windows.Forms.CheckBox();
            this.readWordCheckBox = new System.Windows.Forms.CheckBox();
            this.letterNameCheckBox = new System.Windows.Forms.CheckBox();
            this.lyderVoiceLabel = new System.Windows.Forms.Label();
            this.lyderVoiceComboBox = new System.Windows.Forms.ComboBox();
            this.lbDownloadArne = new System.Windows.Forms.LinkLabel();
            this.SAPILabel = new System.Windows.Forms.Label();
            this.voiceComboBox = new System.Windows.Forms.ComboBox();
            this.line3 = new System.Windows.Forms.PictureBox();
            this.line2 = new System.Windows.Forms.PictureBox();
            this.btnListenToIngerSW = new System.Windows.Forms.Button();
            this.btnListenToArne = new System.Windows.Forms.Button();
            this.line1 = new System.Windows.Forms.PictureBox();
            this.line4 = new System.Windows.Forms.PictureBox();
            this.companyLink = new System.Windows.Forms.LinkLabel();
            this.dysleksiNorgeLink = new System.Windows.Forms.LinkLabel();
            this.bredtvetLink = new System.Windows.Forms.LinkLabel();
            this.statpedVestLink = new System.Windows.Forms.LinkLabel();
            this.lbRelevanteLenker = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.line3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line4)).BeginInit();
            this.SuspendLayout();
            // 
            // lbCopyright
            // 
            this.lbCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCopyright.AutoSize = true;
            this.lbCopyright.Location = new System.Drawing.Point(266, 416);
            this.lbCopyright.Name = "lbCopyright";
            this.lbCopyright.Size = new System.Drawing.Size(157, 13);
            this.lbCopyright.TabIndex = 7;
            this.lbCopyright.Text = "Rettighetene til Linglyder tilhører";
            // 
            // runAtLoginCheckBox
            // 
            this.runAtLoginCheckBox.AutoSize = true;
            this.runAtLoginCheckBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runAtLoginCheckBox.Location = new System.Drawing.Point(16, 383);
            this.runAtLoginCheckBox.Name = "runAtLoginCheckBox";
            this.runAtLoginCheckBox.Size = new System.Drawing.Size(157, 20);
            this.runAtLoginCheckBox.TabIndex = 9;
            this.runAtLoginCheckBox.Text = "Start ved pålogging";
            this.runAtLoginCheckBox.UseVisualStyleBackColor = true;
            this.runAtLoginCheckBox.CheckedChanged += new System.EventHandler(this.runAtLoginCheckBox_CheckedChanged);
            // 
            // readLetterCheckBox
            // 
            this.readLetterCheckBox.AutoSize = true;
            this.readLetterCheckBox.Checked = true;
            this.readLetterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.readLetterCheckBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readLetterCheckBox.Location = new System.Drawing.Point(16, 12);
            this.readLetterCheckBox.Name = "readLetterCheckBox";
            this.readLetterCheckBox.Size = new System.Drawing.Size(148, 20);
            this.readLetterCheckBox.TabIndex = 11;
            this.readLetterCheckBox.Text = "Les opp bokstaver";
            this.readLetterCheckBox.UseVisualStyleBackColor = true;
            this.readLetterCheckBox.CheckedChanged += new System.EventHandler(this.readLetterCheckBox_CheckedChanged);
            // 
            // readWordCheckBox
            // 
            this.readWordCheckBox.AutoSize = true;
            this.readWordCheckBox.Checked = true;
            this.readWordCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.readWordCheckBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readWordCheckBox.Location = new System.Drawing.Point(16, 107);
            this.readWordCheckBox.Name = "readWordCheckBox";
            this.readWordCheckBox.Size = new System.Drawing.Size(104, 20);
            this.readWordCheckBox.TabIndex = 14;
            this.readWordCheckBox.Text = "Les opp ord";
            this.readWordCheckBox.UseVisualStyleBackColor = true;
            this.readWordCheckBox.CheckedChanged += new System.EventHandler(this.readWordCheckBox_CheckedChanged);
            // 
            // letterNameCheckBox
            // 
            this.letterNameCheckBox.AutoSize = true;
            this.letterNameCheckBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.letterNameCheckBox.Location = new System.Drawing.Point(174, 68);
            this.letterNameCheckBox.Name = "letterNameCheckBox";
            this.letterNameCheckBox.Size = new System.Drawing.Size(111, 20);
            this.letterNameCheckBox.TabIndex = 18;
            this.letterNameCheckBox.Text = "Bokstavering";
            this.letterNameCheckBox.UseVisualStyleBackColor = true;
            this.letterNameCheckBox.CheckedChanged += new System.EventHandler(this.letterNameCheckBox_CheckedChanged);
            // 
            // lyderVoiceLabel
            // 
            this.lyderVoiceLabel.AutoSize = true;
            this.lyderVoiceLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyderVoiceLabel.Location = new System.Drawing.Point(101, 46);
            this.lyderVoiceLabel.Name = "lyderVoiceLabel";
            this.lyderVoiceLabel.Size = new System.Drawing.Size(67, 16);
            this.lyderVoiceLabel.TabIndex = 16;
            this.lyderVoiceLabel.Text = "Stemme:";
            // 
            // lyderVoiceComboBox
            // 
            this.lyderVoiceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lyderVoiceComboBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lyderVoiceComboBox.FormattingEnabled = true;
            this.lyderVoiceComboBox.Location = new System.Drawing.Point(174, 38);
            this.lyderVoiceComboBox.Name = "lyderVoiceComboBox";
            this.lyderVoiceComboBox.Size = new System.Drawing.Size(282, 24);
            this.lyderVoiceComboBox.TabIndex = 17;
            this.lyderVoiceComboBox.SelectedIndexChanged += new System.EventHandler(this.lyderVoiceComboBox_TextChanged);
            // 
            // lbDownloadArne
            // 
            this.lbDownloadArne.AutoSize = true;
            this.lbDownloadArne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDownloadArne.Location = new System.Drawing.Point(171, 149);
            this.lbDownloadArne.Name = "lbDownloadArne";
            this.lbDownloadArne.Size = new System.Drawing.Size(156, 16);
            this.lbDownloadArne.TabIndex = 21;
            this.lbDownloadArne.TabStop = true;
            this.lbDownloadArne.Text = "Last ned Lingspeak Arne";
            this.lbDownloadArne.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDownloadArne_LinkClicked);
            // 
            // SAPILabel
            // 
            this.SAPILabel.AutoSize = true;
            this.SAPILabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SAPILabel.Location = new System.Drawing.Point(35, 130);
            this.SAPILabel.Name = "SAPILabel";
            this.SAPILabel.Size = new System.Drawing.Size(133, 16);
            this.SAPILabel.TabIndex = 19;
            this.SAPILabel.Text = "Enkeltordsstemme:";
            // 
            // voiceComboBox
            // 
            this.voiceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.voiceComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.voiceComboBox.FormattingEnabled = true;
            this.voiceComboBox.Location = new System.Drawing.Point(174, 122);
            this.voiceComboBox.Name = "voiceComboBox";
            this.voiceComboBox.Size = new System.Drawing.Size(282, 24);
            this.voiceComboBox.TabIndex = 20;
            this.voiceComboBox.SelectedIndexChanged += new System.EventHandler(this.voiceComboBox_TextChanged);
            // 
            // line3
            // 
            this.line3.BackgroundImage = global::linglyder.Properties.Resources.line2;
            this.line3.Location = new System.Drawing.Point(16, 266);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(452, 1);
            this.line3.TabIndex = 25;
            this.line3.TabStop = false;
            // 
            // line2
            // 
            this.line2.BackgroundImage = global::linglyder.Properties.Resources.line2;
            this.line2.Location = new System.Drawing.Point(16, 184);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(452, 1);
            this.line2.TabIndex = 24;
            this.line2.TabStop = false;
            // 
            // btnListenToIngerSW
            // 
            this.btnListenToIngerSW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListenToIngerSW.Image = global::linglyder.Properties.Resources._226_triang_green_32;
            this.btnListenToIngerSW.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnListenToIngerSW.Location = new System.Drawing.Point(248, 203);
            this.btnListenToIngerSW.Name = "btnListenToIngerSW";
            this.btnListenToIngerSW.Size = new System.Drawing.Size(160, 46);
            this.btnListenToIngerSW.TabIndex = 23;
            this.btnListenToIngerSW.Text = "Lytt til Inger Enkeltord";
            this.btnListenToIngerSW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnListenToIngerSW.UseVisualStyleBackColor = true;
            this.btnListenToIngerSW.Click += new System.EventHandler(this.btnListenToIngerSW_Click);
            // 
            // btnListenToArne
            // 
            this.btnListenToArne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListenToArne.Image = global::linglyder.Properties.Resources._226_triang_green_32;
            this.btnListenToArne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnListenToArne.Location = new System.Drawing.Point(71, 203);
            this.btnListenToArne.Name = "btnListenToArne";
            this.btnListenToArne.Size = new System.Drawing.Size(160, 46);
            this.btnListenToArne.TabIndex = 22;
            this.btnListenToArne.Text = "Lytt til Lingspeak Arne";
            this.btnListenToArne.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnListenToArne.UseVisualStyleBackColor = true;
            this.btnListenToArne.Click += new System.EventHandler(this.btnListenToArne_Click);
            // 
            // line1
            // 
            this.line1.BackgroundImage = global::linglyder.Properties.Resources.line2;
            this.line1.Location = new System.Drawing.Point(16, 94);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(452, 1);
            this.line1.TabIndex = 15;
            this.line1.TabStop = false;
            // 
            // line4
            // 
            this.line4.BackgroundImage = global::linglyder.Properties.Resources.line2;
            this.line4.Location = new System.Drawing.Point(16, 370);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(452, 1);
            this.line4.TabIndex = 26;
            this.line4.TabStop = false;
            // 
            // companyLink
            // 
            this.companyLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.companyLink.AutoSize = true;
            this.companyLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyLink.Location = new System.Drawing.Point(420, 416);
            this.companyLink.Name = "companyLink";
            this.companyLink.Size = new System.Drawing.Size(49, 13);
            this.companyLink.TabIndex = 27;
            this.companyLink.TabStop = true;
            this.companyLink.Text = "Ixrarel AS";
            this.companyLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.companyLink_LinkClicked);
            // 
            // dysleksiNorgeLink
            // 
            this.dysleksiNorgeLink.AutoSize = true;
            this.dysleksiNorgeLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.dysleksiNorgeLink.Location = new System.Drawing.Point(35, 301);
            this.dysleksiNorgeLink.Name = "dysleksiNorgeLink";
            this.dysleksiNorgeLink.Size = new System.Drawing.Size(428, 13);
            this.dysleksiNorgeLink.TabIndex = 28;
            this.dysleksiNorgeLink.TabStop = true;
            this.dysleksiNorgeLink.Text = "Dysleksi Norge, interesseorganisasjonen for personer med lese- og skrivevansker i Norge.";
            this.dysleksiNorgeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dysleksiNorgeLink_LinkClicked);
            // 
            // bredtvetLink
            // 
            this.bredtvetLink.AutoSize = true;
            this.bredtvetLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.bredtvetLink.Location = new System.Drawing.Point(35, 322);
            this.bredtvetLink.Name = "bredtvetLink";
            this.bredtvetLink.Size = new System.Drawing.Size(432, 13);
            this.bredtvetLink.TabIndex = 29;
            this.bredtvetLink.TabStop = true;
            this.bredtvetLink.Text = "Bredtvet kompetansesenter, det nasjonale kompetansesenteret for lese- og skrivevansker.";
            this.bredtvetLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bredtvetLink_LinkClicked);
            // 
            // statpedVestLink
            // 
            this.statpedVestLink.AutoSize = true;
            this.statpedVestLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.statpedVestLink.Location = new System.Drawing.Point(35, 343);
            this.statpedVestLink.Name = "statpedVestLink";
            this.statpedVestLink.Size = new System.Drawing.Size(288, 13);
            this.statpedVestLink.TabIndex = 30;
            this.statpedVestLink.TabStop = true;
            this.statpedVestLink.Text = "Statped Vest, kompetansesenter for lese- og skrivevansker.";
            this.statpedVestLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.statpedVestLink_LinkClicked);
            // 
            // lbRelevanteLenker
            // 
            this.lbRelevanteLenker.AutoSize = true;
            this.lbRelevanteLenker.Location = new System.Drawing.Point(16, 279);
            this.lbRelevanteLenker.Name = "lbRelevanteLenker";
            this.lbRelevanteLenker.Size = new System.Drawing.Size(91, 13);
            this.lbRelevanteLenker.TabIndex = 31;
            this.lbRelevanteLenker.Text = "Relevante lenker:";
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 438);
            this.Controls.Add(this.lbRelevanteLenker);
            this.Controls.Add(this.statpedVestLink);
            this.Controls.Add(this.bredtvetLink);
            this.Controls.Add(this.dysleksiNorgeLink);
            this.Controls.Add(this.companyLink);
            this.Controls.Add(this.line4);
            this.Controls.Add(this.line3);
            this.Controls.Add(this.line2);
            this.Controls.Add(this.btnListenToIngerSW);
            this.Controls.Add(this.btnListenToArne);
            this.Controls.Add(this.lbDownloadArne);
            this.Controls.Add(this.SAPILabel);
            this.Controls.Add(this.voiceComboBox);
            this.Controls.Add(this.letterNameCheckBox);
            this.Controls.Add(this.lyderVoiceLabel);
            this.Controls.Add(this.lyderVoiceComboBox);
            this.Controls.Add(this.line1);
            this.Controls.Add(this.readWordCheckBox);
            this.Controls.Add(this.readLetterCheckBox);
            this.Controls.Add(this.runAtLoginCheckBox);
            this.Controls.Add(this.lbCopyright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Innstillinger";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.SettingsForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.line3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
