using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Diagnostics;
using Microsoft.Win32;



namespace Alrania
{
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// These statics are filled during InitializeComponent, so every OptionsForm instance sees
        /// the values from the latest construction.
        /// </summary>
        private static long ativacaoform;
        private static long checkform;
        private static string UUIDform;
        string valor;
        private static string dinamica;
        
        public OptionsForm()
        {

            InitializeComponent();
            
            
           
            
            
            
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            

        }


        private void button2_Click(object sender, EventArgs e)
        {
            
            this.Close();
            


        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
          

        }

        private void serial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.alrania.example");
        }

        private void audio_Click(object sender, EventArgs e)
        {
        
           // Tag is "SOM" or "MUDO", set in InitializeComponent from the "Som" registry value. Any
           // stored value other than "mudo" starts as "SOM".
           string tag = audio.Tag.ToString();
           
           
            if (tag == "SOM")
            {
                this.audio.BackColor = System.Drawing.Color.Transparent;
                this.audio.BackgroundImage = global::Alrania.Properties.Resources.mico_mudo;
                this.audio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.audio.Location = new System.Drawing.Point(228, 125);
                this.audio.Name = "audio";
                this.audio.Size = new System.Drawing.Size(51, 48);
                this.audio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                this.audio.TabIndex = 5;
                this.audio.TabStop = false;
                this.audio.Tag = "MUDO";
                trackBar1.Visible = false;
                try
                {
                    // CreateSubKey opens the key if it exists and creates it if not.
                    RegistryKey RegistroSom = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Alrania");
                    RegistroSom.SetValue("Som", "mudo");
                    RegistroSom.Close();
                }
                catch (UnauthorizedAccessException)
                {
                    // Without administrator rights HKLM cannot be written: the choice holds until the dialog closes.
                }
                trackBar1.Hide();
            }
            else
            {
                this.audio.BackColor = System.Drawing.Color.Transparent;
                this.audio.BackgroundImage = global::Alrania.Properties.Resources.mico_audio;
                this.audio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
                this.audio.Location = new System.Drawing.Point(228, 125);
                this.audio.Name = "audio";
                this.audio.Size = new System.Drawing.Size(51, 48);
                this.audio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                this.audio.TabIndex = 5;
                this.audio.TabStop = false;
                this.audio.Tag = "SOM";
                trackBar1.Visible = true;
                try
                {
                    RegistryKey RegistroSom = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Alrania");
                    RegistroSom.SetValue("Som", "som");
                    RegistroSom.Close();
                }
                catch (UnauthorizedAccessException)
                {
                    // Without administrator rights HKLM cannot be written: the choice holds until the dialog closes.
                }
            }
            
            
         

        }

        static bool EndsWithSaurus(string s)
        {
            if (s.Length == 10 && s.ToString() == "Alrania")
            {
                return true;
            }
            

            return false ;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {

            try
            {
                RegistryKey RegistroVol = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Alrania");
                // The value is stored as text and read back at startup with Convert.ToInt16. The
                // trackbar keeps it within 0 to 100.
                RegistroVol.SetValue("Volume", trackBar1.Value.ToString());
                RegistroVol.Close();
            }
            catch (UnauthorizedAccessException)
            {
                // Without administrator rights HKLM cannot be written: the choice holds until the dialog closes.
            }

        }


        private void info_TextChanged(object sender, EventArgs e)
        {

        }

        private void cenas40_CheckedChanged(object sender, EventArgs e)
        {
           
            // A zero ativacaoform means no activation code could be derived, so registration stays
            // hidden.
            if (ativacaoform == 0)
            {

               
                ativacao.Text = "Impossível de obter o código de ativação";
            } 
            else 
            {
                ativacao.Text = ativacaoform.ToString();
                Nserie.ReadOnly = false;
                registrar.Visible = true;
            }
            

            
            
            

        }

        private void cenas25_CheckedChanged(object sender, EventArgs e)
        {
            
            // Going back to the first option locks the serial box and clears both fields. This
            // undoes what cenas40_CheckedChanged enabled.
            Nserie.ReadOnly = true;
            registrar.Visible = false;
            ativacao.Text = "";
            Nserie.Text = "";

        }

        private void close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void registrar_Click(object sender, EventArgs e)
        {
            string valsub = Nserie.Text.ToString();
            string valserie1 = "";
            string valserie2 = "";
            if (string.IsNullOrEmpty(valsub))
            {
            }
            else
            {

                    // Builds the run of leading digits. The first non-digit turns the whole input
                    // into "0" and ends the loop.
                    foreach (var index in valsub)
                    {
                        valserie2 = valserie1;
                        
                        valserie1 = "";
                        if (char.IsNumber(index) == true)
                        {
                            valserie1 = valserie2 + index;
                        }
                        else
                        {
                            valserie1 = "0";
                            break;
                        }
                    
                    }
                    // Integer division truncates, so a range of serials passes. With dinamica 12,
                    // every serial from 504*k to 504*k+503 gives k. A match needs k to equal
                    // ativacaoform.
                    long confere = Convert.ToInt64(valserie1) / 42 / Convert.ToInt16(dinamica);
                    
                    if (confere == ativacaoform)
                    {
                        // A zero on both sides means no activation code could be derived or the
                        // input held a non-digit, so it is rejected like any mismatch.
                        if (ativacaoform == 0)
                        {
                            Nserie.Text = "Número de Série Inválido";
                        }
                        else
                        {
                            RegistryKey RegistroVal = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Alrania"); ;
                            // The raw text is stored, and on the next start InitializeComponent
                            // reruns this same division against the "serial" value.
                            RegistroVal.SetValue("serial", Nserie.Text.ToString());
                            RegistroVal.Close();
                            // These steps match the unlocked layout in InitializeComponent; keep
                            // the two in step.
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
                    else
                    {
                        Nserie.Text = "Número de Série Inválido";
                    }
                

                
            }
           
        }
       
    }
   

}
