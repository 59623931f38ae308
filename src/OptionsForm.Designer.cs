using System;

namespace Alrania
{
    partial class OptionsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.audio = new System.Windows.Forms.PictureBox();
            this.info = new System.Windows.Forms.RichTextBox();
            this.registrar = new System.Windows.Forms.Button();
            this.serial = new System.Windows.Forms.LinkLabel();
            this.cenas25 = new System.Windows.Forms.RadioButton();
            this.cenas40 = new System.Windows.Forms.RadioButton();
            this.ativacao = new System.Windows.Forms.TextBox();
            this.Nserie = new System.Windows.Forms.TextBox();
            this.alrania = new System.Windows.Forms.LinkLabel();
            this.close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Maximum = 100;
            string vol = (Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Alrania", "Volume", "inexistente") ?? "inexistente").ToString();
            if (vol != "inexistente")
            {
                if (vol == "100")
                {
                    trackBar1.Value = 100;
                }
                else
                    trackBar1.Value = Convert.ToInt16(vol);
            }
            
            this.trackBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.trackBar1.BackColor = System.Drawing.Color.White;
            this.trackBar1.Location = new System.Drawing.Point(56, 142);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(117, 45);
            this.trackBar1.TabIndex = 3;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // audio
            // 
            string aud = (Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Alrania", "Som", "inexistente") ?? "inexistente").ToString();
            if (aud != "mudo")
            {
                this.audio.BackgroundImage = global::Alrania.Properties.Resources.mico_audio;
                this.audio.Tag = "SOM";
            }
            else
            {
                this.audio.BackgroundImage = global::Alrania.Properties.Resources.mico_mudo;
                trackBar1.Visible = false;
                this.audio.Tag = "MUDO";
            }
            this.audio.BackColor = System.Drawing.Color.Transparent;
            this.audio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.audio.Location = new System.Drawing.Point(228, 125);
            this.audio.Name = "audio";
            this.audio.Size = new System.Drawing.Size(51, 48);
            this.audio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.audio.TabIndex = 5;
            this.audio.TabStop = false;
            this.audio.Click += new System.EventHandler(this.audio_Click);
            // 
            // info
            // 
            this.info.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.info.DetectUrls = false;
            this.info.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(141)))), ((int)(((byte)(122)))));
            this.info.Location = new System.Drawing.Point(59, 440);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(213, 35);
            this.info.TabIndex = 6;
            this.info.Text = "Para obter o número de série e\nliberar todas as cenas, acesse:";
            this.info.TextChanged += new System.EventHandler(this.info_TextChanged);
            // 
            // registrar
            // 
            this.registrar.AutoSize = true;
            this.registrar.BackgroundImage = global::Alrania.Properties.Resources.botao_registro;
            this.registrar.FlatAppearance.BorderSize = 0;
            this.registrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.registrar.Location = new System.Drawing.Point(97, 394);
            this.registrar.Name = "registrar";
            this.registrar.Size = new System.Drawing.Size(116, 17);
            this.registrar.TabIndex = 7;
            this.registrar.UseVisualStyleBackColor = true;
            this.registrar.Visible = false;
            this.registrar.Click += new System.EventHandler(this.registrar_Click);
            // 
            // serial
            // 
            this.serial.ActiveLinkColor = System.Drawing.Color.Black;
            this.serial.AutoSize = true;
            this.serial.BackColor = System.Drawing.Color.Transparent;
            this.serial.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(173)))), ((int)(((byte)(164)))));
            this.serial.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.serial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(17)))), ((int)(((byte)(0)))));
            this.serial.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(141)))), ((int)(((byte)(122)))));
            this.serial.Location = new System.Drawing.Point(61, 464);
            this.serial.Name = "serial";
            this.serial.Size = new System.Drawing.Size(206, 13);
            this.serial.TabIndex = 4;
            this.serial.TabStop = true;
            this.serial.Text = "www.alrania.example/serial";
            this.serial.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(141)))), ((int)(((byte)(122)))));
            this.serial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.serial_LinkClicked);
            // 
            // cenas25
            // 
            this.cenas25.AutoSize = true;
            this.cenas25.Checked = true;
            this.cenas25.Location = new System.Drawing.Point(47, 223);
            this.cenas25.Name = "cenas25";
            this.cenas25.Size = new System.Drawing.Size(14, 13);
            this.cenas25.TabIndex = 8;
            this.cenas25.TabStop = true;
            this.cenas25.UseVisualStyleBackColor = true;
            this.cenas25.CheckedChanged += new System.EventHandler(this.cenas25_CheckedChanged);
            // 
            // cenas40
            // 
            this.cenas40.AutoSize = true;
            this.cenas40.Location = new System.Drawing.Point(47, 244);
            this.cenas40.Name = "cenas40";
            this.cenas40.Size = new System.Drawing.Size(14, 13);
            this.cenas40.TabIndex = 9;
            this.cenas40.UseVisualStyleBackColor = true;
            this.cenas40.CheckedChanged += new System.EventHandler(this.cenas40_CheckedChanged);
            // 
            // ativacao
            // 
            this.ativacao.Location = new System.Drawing.Point(49, 326);
            this.ativacao.Name = "ativacao";
            this.ativacao.ReadOnly = true;
            this.ativacao.Size = new System.Drawing.Size(228, 20);
            this.ativacao.TabIndex = 10;
            // 
            // Nserie
            // 
            this.Nserie.Location = new System.Drawing.Point(49, 365);
            this.Nserie.Name = "Nserie";
            this.Nserie.ReadOnly = true;
            this.Nserie.Size = new System.Drawing.Size(228, 20);
            this.Nserie.TabIndex = 11;
            // 
            // alrania
            // 
            this.alrania.ActiveLinkColor = System.Drawing.Color.Black;
            this.alrania.AutoSize = true;
            this.alrania.BackColor = System.Drawing.Color.Transparent;
            this.alrania.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(173)))), ((int)(((byte)(164)))));
            this.alrania.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.alrania.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(17)))), ((int)(((byte)(0)))));
            this.alrania.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(141)))), ((int)(((byte)(122)))));
            this.alrania.Location = new System.Drawing.Point(85, 453);
            this.alrania.Name = "alrania";
            this.alrania.Size = new System.Drawing.Size(161, 13);
            this.alrania.TabIndex = 12;
            this.alrania.TabStop = true;
            this.alrania.Text = "www.alrania.example";
            this.alrania.Visible = false;
            this.alrania.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(141)))), ((int)(((byte)(122)))));
            // 
            // close
            // 
            this.close.AutoSize = true;
            this.close.BackColor = System.Drawing.Color.Transparent;
            this.close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.close.FlatAppearance.BorderSize = 0;
            this.close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.close.Image = global::Alrania.Properties.Resources.botao_fecha;
            this.close.Location = new System.Drawing.Point(305, 0);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(20, 20);
            this.close.TabIndex = 13;
            this.close.UseVisualStyleBackColor = false;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BackgroundImage = Alrania.Properties.Resources.fundo_free;
            string serialquery = (Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Alrania", "serial", "inexistente") ?? "inexistente").ToString();
            System.Management.ConnectionOptions options = new System.Management.ConnectionOptions();
            System.Management.ManagementScope scope = new System.Management.ManagementScope("\\\\localhost", options);
            System.Management.ObjectQuery query = new System.Management.ObjectQuery("SELECT serialnumber FROM Win32_OperatingSystem");
            System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher(scope, query);
            System.Management.ManagementObjectCollection results = searcher.Get();
            foreach (System.Management.ManagementObject result in results)
            {
                UUIDform = result["serialnumber"].ToString();

            }
            char[] separator = new char[] { '-' };
            string[] strlist = UUIDform.Split(separator);
            valor = "";
            string vv = "";
            foreach (string s in strlist)
            {
                char[] properties = s.ToCharArray();
                int val = 0;
                vv = valor;
                foreach (char prop in properties)
                {
                    int valorant = val;
                    valor = "";
                    int calc = 0;
                    if (Char.IsLetter(prop) == true)
                    {
                        switch (Char.ToUpper(prop))
                        {
                            case 'A': calc = 2; break;
                            case 'B': calc = 18; break;
                            case 'C': calc = 17; break;
                            case 'D': calc = 22; break;
                            case 'E': calc = 13; break;
                            case 'F': calc = 23; break;
                            case 'G': calc = 21; break;
                            case 'H': calc = 16; break;
                            case 'I': calc = 10; break;
                            case 'J': calc = 7; break;
                            case 'K': calc = 4; break;
                            case 'L': calc = 12; break;
                            case 'M': calc = 6; break;
                            case 'N': calc = 14; break;
                            case 'O': calc = 15; break;
                            case 'P': calc = 26; break;
                            case 'Q': calc = 9; break;
                            case 'R': calc = 19; break;
                            case 'S': calc = 11; break;
                            case 'T': calc = 5; break;
                            case 'U': calc = 8; break;
                            case 'V': calc = 20; break;
                            case 'W': calc = 1; break;
                            case 'X': calc = 25; break;
                            case 'Y': calc = 3; break;
                            case 'Z': calc = 24; break;

                        }
                        val = calc;
                    }
                    else
                        val = Convert.ToInt16(Convert.ToString(prop));



                    val += valorant;
                }
                valor = vv + Convert.ToString(val);


            }
            Console.WriteLine(valor);
            short tamvalor = Convert.ToInt16(valor.Length);
            int tamvalalraNia = tamvalor - 1;
            string val1 = valor.Substring(0, 1);
            string val2 = valor.Substring(tamvalalraNia);
            dinamica = val1 + val2;
            ativacaoform = (Convert.ToInt64(valor) * 27);
            string var = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Alrania", "serial", "").ToString();
            long serialtoint64;
            if (string.IsNullOrEmpty(var))
            {
                serialtoint64 = 0;
            }
            else
            {
                serialtoint64 = Convert.ToInt64(var);
                checkform = (serialtoint64 / 42 / Convert.ToInt16(Alrania.OptionsForm.dinamica));
            }


            if (checkform == ativacaoform)
            {
                if (ativacaoform == 0)
                {
                }
                else
                {
                    this.BackgroundImage = global::Alrania.Properties.Resources.fundo_full;
                    this.Nserie.Visible = false;
                    this.ativacao.Visible = false;
                    this.cenas25.Visible = false;
                    this.cenas40.Visible = false;
                    this.registrar.Visible = false;
                    this.info.Visible = false;
                    this.serial.Visible = false;
                    this.alrania.Visible = true;
                }
            }

            this.ClientSize = new System.Drawing.Size(329, 548);
            this.ControlBox = false;
            this.Controls.Add(this.close);
            this.Controls.Add(this.alrania);
            this.Controls.Add(this.Nserie);
            this.Controls.Add(this.ativacao);
            this.Controls.Add(this.cenas40);
            this.Controls.Add(this.cenas25);
            this.Controls.Add(this.serial);
            this.Controls.Add(this.registrar);
            this.Controls.Add(this.info);
            this.Controls.Add(this.audio);
            this.Controls.Add(this.trackBar1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.PictureBox audio;
        private System.Windows.Forms.RichTextBox info;
        private System.Windows.Forms.Button registrar;
        private System.Windows.Forms.LinkLabel serial;
        private System.Windows.Forms.RadioButton cenas25;
        private System.Windows.Forms.RadioButton cenas40;
        private System.Windows.Forms.TextBox ativacao;
        private System.Windows.Forms.TextBox Nserie;
        private System.Windows.Forms.LinkLabel alrania;
        private System.Windows.Forms.Button close;
    }
}
