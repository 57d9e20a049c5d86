/*
 * Drives a device over one serial port from a WinForms configuration form: it finds and opens the
 * port, sends configuration, version and upgrade blocks, polls sensor readings, and turns a
 * partials file into a reference string. The string field Estado holds the shared connection
 * state. timer1 has two jobs: it counts the SerialTimeOut ticks that every wait loop here uses as
 * its timeout, and it performs the full teardown when Estado equals DESCONECTAR. Handlers that
 * need to disconnect only set that flag, so the teardown happens on the next timer1 tick. VERSION
 * chooses the transfer format: FF, FK, E1 and E2 pad blocks to 255 characters, and any other value
 * pads to 512 with longer pauses.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace WelleNor
{
    /// <summary>
    /// Description of ConfigADQ.
    /// </summary>
    public partial class ConfigADQ: Form
    {
        /// <summary>
        /// Sends the configuration block: a $SECNF header line, then the text from CreateConfig or
        /// CreateConfigF6 one character at a time with an empty counting loop after each as a
        /// pause, then space padding. Any exception in the sequence shows an error and requests a
        /// disconnect.
        /// </summary>
        void bbconfi_Click(object sender, EventArgs e)
        {
        
            try {
                
                labelestado.Text="ENVIANDO CONFIG";

                //Genero un buffer con los datos del config y lo envio
                string SendString = "";


                 // The two branches differ only in the builder called, the padding length (255 or
                 // 512) and the number and length of the pause loops.
                 if ((VERSION=="FF")||(VERSION=="FK")||(VERSION=="E1")||(VERSION=="E2"))
                 {
                       labelestado.Text="ENVIANDO";
                       SendString = CreateConfig();
                       // lineb is CR LF, and every '\n' in the text is sent as these two bytes.
                       // Before the header goes out, the code pumps UI messages until
                       // SerialTimeOut reaches 10, which only happens while timer1 is running.
                       byte[] lineb={13,10};

                       while (SerialTimeOut<10) Application.DoEvents();

                       // A null result from the builder skips the whole transfer, yet the save
                       // button is still enabled below.
                       if (SendString!=null)
                               {
                                   serialPort1.Write("$SECNF\n" );
                                  for(int j=0;j<100000;j++ ){ }
                                   int i;
                                   for( i=0;i<SendString.Length;i++)
                                   {
                                       string c=SendString[i].ToString();
                                      
                                       if (c=="\n")
                                       {
                                           serialPort1.Write(lineb,0,2);
                                       }
                                       else
                                       {
                                       serialPort1.Write(c);
                                         }
                                       for(int j=0;j<10000;j++ ){ }
                                   }
                                   // Padding counts the characters of SendString, not the bytes
                                   // written. A 100-character text holding 5 newlines writes 105
                                   // bytes and then 155 spaces, 260 bytes in all. A text of 255
                                   // characters or more gets no padding.
                                   for(;i<255;i++)
                                   {
                                      serialPort1.Write(' '.ToString());
                                       for(int j=0;j<10000;j++ ){ }
                                   }
                                  
                               }
                 }
                 else
                 {
                       SendString = CreateConfigF6();
                       byte[] lineb={13,10};

                       while (SerialTimeOut<10) Application.DoEvents();

                       if (SendString!=null)
                               {
                                   // This branch runs six pause loops of 100000 iterations where
                                   // the other runs one, and every per-character pause is ten
                                   // times longer.
                                   serialPort1.Write("$SECNF\n" );
                                   for(int j=0;j<100000;j++ ){ }
                                   for(int j=0;j<100000;j++ ){ }
                                   for(int j=0;j<100000;j++ ){ }
                                   for(int j=0;j<100000;j++ ){ }
                                   for(int j=0;j<100000;j++ ){ }
                                   for(int j=0;j<100000;j++ ){ }
                                   int i;
                                   for( i=0;i<SendString.Length;i++)
                                   {
                                       string c=SendString[i].ToString();
                                      
                                       if (c=="\n")
                                       {
                                           serialPort1.Write(lineb,0,2);
                                       }
                                       else
                                       {
                                       serialPort1.Write(c);
                                         }
                                       for(int j=0;j<100000;j++ ){ }
                                   }
                                   // Same padding rule as the other branch, up to 512 characters.
                                   for(;i<512;i++)
                                   {
                                      serialPort1.Write(' '.ToString());
                                       for(int j=0;j<100000;j++ ){ }
                                   }
                                  
                               }
                 }

                 buttonguardar.Enabled=true;

        
            }
            catch{
            
                // SetDesconectado only sets Estado; timer1_Tick closes the port and resets the
                // buttons.
                MessageBox.Show("Error en la comunicación!");
                this.SetDesconectado();
            }

        }
        /// <summary>
        /// Tries each serial port in turn until one answers the $GPCON command, leaving that port
        /// open and timer1 running. Success is judged only by Estado changing from DESCONECTADO to
        /// CONECTADO or DESCONECTAR within 5 timer ticks while UI messages are pumped.
        /// </summary>
        void Conectar()
        {
            string[] puertos=SerialPort.GetPortNames();
            for(int i=0;i<puertos.Length;i++)
            {
                string s=puertos[i];
                // A trailing non-digit character is dropped from each name, so "COM3x" becomes
                // "COM3". Only one character is removed, and names ending in a digit are kept as
                // they are.
                if (!((s[s.Length-1]>='0')&(s[s.Length-1]<='9'))){
                    s=s.Remove(s.Length-1);
                }
                puertos[i]=s;
            }
            
            
            // Ports are tried from the end of the array returned by GetPortNames toward its start.
            for(int i=puertos.Length-1;i>=0;i--)
            {
                
                string s=puertos[i];
                // State and timeout are reset for every port, and timer1 is started so
                // SerialTimeOut advances during the wait below.
                Estado="DESCONECTADO";
                SerialTimeOut=0;
                timer1.Enabled=true;
                timer1.Start();
                serialPort1.PortName=s;    //el puerto por el cual leemos

                try
                {
                    // If Open or Write throws, for example because the port is in use, the catch
                    // marks the port disconnected and the loop moves to the next name.
                    serialPort1.Open();
                    serialPort1.Write("$GPCON\n");
                    labelestado.Text="CONECTANDO...";
                    SerialTimeOut=0;
                    while((Estado=="DESCONECTADO")&(SerialTimeOut<5)) Application.DoEvents();

                }
                catch
                {
                    labelestado.Text="DESCONECTADO";
                    Estado="DESCONECTADO";
                }

                // DESCONECTAR also counts as an answer. Returning keeps the port open and timer1
                // ticking, and with DESCONECTAR the next tick tears the connection down again.
                if ((Estado=="CONECTADO")||(Estado=="DESCONECTAR"))
                {
                    offset=0;
                    count=0;
                    bconectar.Text="Desconectar";
                    bconectar.Image=global::WelleNor.Properties.Resources.desconectar;

                    return;
                }
                else
                {
                    // intentos is a field, so failures add up across calls. With two ports the
                    // threshold is 4; if the count starts at 0, the third fully failed call
                    // reaches 5 and shows the help, after which the count restarts at 0.
                    labelestado.Text="DESCONECTADO";
                    serialPort1.Close();

                    intentos++;
                    if (intentos>puertos.Length*2)
                    {
                        try
                        {
                            MessageBox.Show("No se puede conectar. ¿Instaló correctamente los drivers de Firelog?. Si no lo hizo, lea el siguiente documento:");
                            // Process.Start hands the PDF path to the shell. Any failure, such as
                            // a missing file or no program for PDFs, falls through to the second
                            // message.
                            System.Diagnostics.Process.Start(Application.StartupPath+"\\instalar_drivers_firelog.pdf");
                        }
                        catch
                        {
                            MessageBox.Show("No se encuentra el documento o no está instalado Adobe Acrobat. Visite www.soporte.example para encontrar ayuda");
                        }
                        intentos=0;
                    }

                }
            }
        }

        /// <summary>
        /// Runs on every timer1 tick and adds one to SerialTimeOut, which is what ends the wait
        /// loops in the other methods. When Estado is DESCONECTAR it resets the form to its
        /// disconnected look, stops timer3 polling, clears Esperando, zeroes offset and count, sets
        /// Estado to DESCONECTADO and closes the port; timer1 itself keeps running.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            SerialTimeOut++;
            if (Estado=="DESCONECTAR")
            {
                    labelestado.Text="DESCONECTADO";
                    Estado="DESCONECTADO";
                    Esperando="";
                    bbconfig.Visible=false;
                    bactualizar.Visible=false;
                    buttonleeconfig.Visible=false;
                    buttonsensores.Visible=false;

                    bconectar.Image=global::WelleNor.Properties.Resources.conectar;
                    bconectar.Text="Conectar";

                    timer3.Stop();
                    buttonleeconfig.Enabled=true;
                    bbconfig.Enabled=true;
                    bactualizar.Enabled=true;
                    buttonsensores.Text="Leer Sensores";
                    offset=0;
                    count=0;
                    buttoncerovolante.Enabled=true;
                    button360volante.Enabled=true;
                    buttonceroacel.Enabled=true;
                    button100acel.Enabled=true;
                    // The four aux buttons are re-enabled here only when VERSION is AS.
                    if (VERSION=="AS")
                    {
                        buttonceroaux1.Enabled=true;
                        buttonceroaux2.Enabled=true;
                        button100aux1.Enabled=true;
                        button100aux2.Enabled=true;
                    }
                // A failing Close is reported to the user, but Estado has already become
                // DESCONECTADO.
                try{
                    serialPort1.Close();
                }catch
                {
                    MessageBox.Show("Firelog desconectado");
                }

            }

        }
        /// <summary>
        /// Only raises the flag; because the teardown waits for timer1_Tick, it never happens while
        /// timer1 is stopped.
        /// </summary>
        void SetDesconectado()
        {
            Estado="DESCONECTAR";
        }

        /// <summary>
        /// Any edit to these fields marks the configuration unsaved and enables the save button.
        /// </summary>
        void tbpiloto_TextChanged(object sender, EventArgs e)
        {
            guardado=false;
            buttonguardar.Enabled=true;
        }

        void tbpista_TextChanged(object sender, EventArgs e)
        {

            guardado=false;
            buttonguardar.Enabled=true;
        }

        void numericUpDownMasa_ValueChanged(object sender, EventArgs e)
        {
            guardado=false;
            buttonguardar.Enabled=true;
        }
        /// <summary>
        /// Each tick sends one $GEADS request while the port is open. button1_Click_1 starts
        /// timer3, and either that handler or the teardown stops it.
        /// </summary>
        void timer3_Tick(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                    serialPort1.Write("$GEADS\n");
            }
        }
        /// <summary>
        /// Toggles sensor reading. From CONECTADO it sends one $GEADS at once, starts timer3 for
        /// repeated requests, locks the configuration buttons and switches to the fourth tab; if
        /// the port is closed it requests a disconnect instead. From any other state, DESCONECTADO
        /// included, it stops polling, unlocks the buttons and sets Estado to CONECTADO.
        /// </summary>
        void button1_Click_1(object sender, EventArgs e)
        {
            if (Estado=="CONECTADO")
            {
                Estado="LEYENDO";
                if (serialPort1.IsOpen)
                {
                    serialPort1.Write("$GEADS\n");
                    buttonsensores.Text="NO Leer Sensores";
                    timer3.Start();
                    buttonleeconfig.Enabled=false;
                    bbconfig.Enabled=false;
                    bactualizar.Enabled=false;
                    tabControl.SelectedIndex=3;
                }
                else
                {
                    timer3.Stop();
                    buttonsensores.Text="Leer Sensores";
                    offset=0;
                    count=0;
                    Estado="DESCONECTAR";
                }
            }
            else
            {
                timer3.Stop();
                buttonleeconfig.Enabled=true;
                bbconfig.Enabled=true;
                bactualizar.Enabled=true;
                buttonsensores.Text="Leer Sensores";
                offset=0;
                count=0;
                Estado="CONECTADO";
                buttoncerovolante.Enabled=true;
                button360volante.Enabled=true;
                buttonceroacel.Enabled=true;
                button100acel.Enabled=true;
                // Here all four aux buttons are enabled regardless of VERSION.
                buttonceroaux1.Enabled=true;
                buttonceroaux2.Enabled=true;
                button100aux1.Enabled=true;
                button100aux2.Enabled=true;
            }
        }
        /// <summary>
        /// Only disables its own button. The timer1 teardown or stopping sensor reading in
        /// button1_Click_1 enables it again; the other calibration buttons below follow the same
        /// pattern.
        /// </summary>
        void buttoncerovolante_Click(object sender, EventArgs e)
        {
       
            buttoncerovolante.Enabled=false;

        }

        void button100acel_Click(object sender, EventArgs e)
        {
 
            button100acel.Enabled=false;
        }

        void button360volante_Click(object sender, EventArgs e)
        {
            button360volante.Enabled=false;
        }

        void buttonceroacel_Click(object sender, EventArgs e)
        {

            buttonceroacel.Enabled=false;
        }

        /// <summary>
        /// Enables saving but, unlike the other edit handlers, leaves guardado unchanged.
        /// </summary>
        void textBoxGAN0_TextChanged(object sender, EventArgs e)
        {
            buttonguardar.Enabled=true;

        }

        /// <summary>
        /// Shows the instructions in a modal box that must be closed first. It then sends the
        /// upgrade command and the configboot text, waits about two timer1 ticks and requests a
        /// disconnect. Esperando is set to "actualizar" here, and the teardown clears it again.
        /// </summary>
        void bactualizar_Click(object sender, EventArgs e)
        {
            Esperando="actualizar";

            MessageBox.Show("Instrucciones: \n 1- luego de actualizar cierre este programa \n 2- desconecte el cable USB del equipo. \n 3- ejecute el programa \"FireLog Actualizador\" . \n 4- Conecte el equipo. \n 5- verifique que las luces parpadeen alternativamente (significa que el equipo está listo para ser actualizado) \n 6- Siga las instrucciones del programa de actualización");

                 // For FF, FK, E1 and E2 the block is $SEUPL, configboot and spaces up to 255
                 // characters; otherwise it is $SEUPL*, configboot and the letter A up to 512.
                 // Nothing is sent if the port is closed, but the disconnect below still follows.
                 if ((VERSION=="FF")||(VERSION=="FK")||(VERSION=="E1")||(VERSION=="E2"))
               {
                    if (serialPort1.IsOpen)
                    {
                        labelestado.Text="ACTUALIZANDO";
                        serialPort1.Write("$SEUPL\n");
            
                        for(int j=0;j<100000;j++ ){ }
                        int i;
                        for( i=0;i<configboot.Length;i++)
                        {
                            string c=configboot[i].ToString();
                            serialPort1.Write(c);
                            for(int j=0;j<10000;j++ ){ }
                        }
                        for(;i<255;i++)
                        {
                            serialPort1.Write(' '.ToString());
                            for(int j=0;j<10000;j++ ){ }
                        }
                    }
                }
                else
                {
                    if (serialPort1.IsOpen)
                    {
                        labelestado.Text="PREPARANDO";
                        serialPort1.Write("$SEUPL*\n");
            
                        for(int j=0;j<100000;j++ ){ }
                        int i;
                        for( i=0;i<configboot.Length;i++)
                        {
                            string c=configboot[i].ToString();
                            serialPort1.Write(c);
                            for(int j=0;j<10000;j++ ){ }
                        }
                        for(;i<512;i++)
                        {
                            serialPort1.Write('A'.ToString());
                            for(int j=0;j<10000;j++ ){ }
                        }
                    }
                    
                }

                offset=0;
                count=0;
                // Pumps messages 100000 times, then restarts the count and waits until timer1 has
                // ticked twice.
                for( int i=0;i<100000;i++) Application.DoEvents();
                SerialTimeOut=0;
                timer1.Start();
                while(SerialTimeOut<2) Application.DoEvents();
                timer1.Start();
                offset=0;
                count=0;
                // The next timer1 tick applies this disconnect and closes the port.
                Estado="DESCONECTAR";
        }
        /// <summary>
        /// Closes the port if it is still open when the form closes.
        /// </summary>
        void ConfigADQ_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }
        void bManual_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens the manual PDF from the startup folder through the shell; any failure
                // shows a message.
                System.Diagnostics.Process.Start(Application.StartupPath+"\\firelog_manual_6__0.pdf");
            }
	        catch
            {
                MessageBox.Show("No se encuentra el manual o no está instalado Adobe Acrobat");
            }
        }

        /// <summary>
        /// Lets the user pick a .par file, starting in the folder from ClaseINI.PATH_PAR, and loads
        /// it with CargaPar; cancelling changes nothing.
        /// </summary>
        void buttonAbrirPAR_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog=new OpenFileDialog();
            openFileDialog.InitialDirectory=ClaseINI.PATH_PAR();
            openFileDialog.Filter="Archivo Parciales|*.par";
            openFileDialog.Title="Seleccione el archivo de parciales";
            if (openFileDialog.ShowDialog()==DialogResult.OK )
            {
                this.CargaPar(openFileDialog.FileName,openFileDialog.SafeFileName);
                labelpar.Text="Archivo .PAR: "+openFileDialog.SafeFileName;
            }
        }
        /// <summary>
        /// Loads a .par file into a new Parfile and builds the reference string stored in
        /// DatosADQ.referencias. The string is a $9 header with the shifted minimum longitude,
        /// latitude and partial count, then one pair of 16-bit offsets per partial row, then the
        /// file name. The row whose Nro equals the partial count is placed first among the pairs.
        /// </summary>
        void CargaPar(string FileName,string SafeFileName)
        {
            ArchivoPar=new Parfile();
            System.IO.StreamReader fsm=new System.IO.StreamReader(FileName);
            ArchivoPar.ParfileLoad(fsm);
                    
            // Encontro el minimo lat minlon y numero de parciales  
            this.Getminlatlon(ref ArchivoPar);
            // After Getminlatlon lowers both minima by 0.001, they are scaled to millionths of a
            // degree: 58.380000 becomes 58.379 and then 58379000.
            this.MinLon=this.MinLon*1000000;
            this.MinLat=this.MinLat*1000000;
            int Cantidadparciales=ArchivoPar.GetCantidadParciales();//Cantidad de parciales
            int rowvuelta=ArchivoPar.GetNumeroRowVuelta();   //Ubicacion en la tabla Parcial del renglon que contiene la linea de partida
            string pc="";
            string sp1="";
            // The {0:00000000} format rounds each double to a whole number and pads it to at least
            // eight digits.
            sp1="$9,"+string.Format("{0:00000000}",MinLon) +","+ string.Format("{0:00000000}",MinLat)+","+ Cantidadparciales+",";
            
            foreach(System.Data.DataRow r in ArchivoPar.Tablasparciales.Tables["Parciales"].Rows )
            {
                double lat,lon;
                double latf,lonf,dlat,dlon;
                // Each partial's point is the midpoint of the absolute values of its two ends. For
                // example, lon1 58.381 and lon2 58.383 give the smaller value 58.381 plus half of
                // 0.002, which is 58.382. Latitude is handled the same way.
                dlon=System.Math.Abs(((double)r["lon1"]));
                lonf=System.Math.Abs(((double)r["lon2"]));
                lon=System.Math.Abs((lonf-dlon)/2);
                if (dlon<lonf) 
                    lon=dlon+lon;
                else
                    lon=lonf+lon;
                        
                        
                dlat=System.Math.Abs(((double)r["lat1"]));
                latf=System.Math.Abs((double)r["lat2"]);
                lat=System.Math.Abs((latf-dlat)/2);
                if (dlat<latf)
                    lat=dlat+lat;
                else
                    lat=latf+lat;
                            
                lon=lon*1000000;
                lat=lat*1000000;
                            
                short latshort,lonshort;
                // The offset from the scaled minimum must fit a short: 58382000 minus 58379000
                // gives 3000. Convert.ToInt16 rounds fractions and throws OverflowException
                // outside -32768 to 32767, about 0.0327 degrees from the minimum.
                lonshort=System.Convert.ToInt16(lon-MinLon);
                latshort=System.Convert.ToInt16(lat-MinLat);
                            
                // The row whose Nro equals the partial count goes straight after the header in
                // sp1. All other rows collect in pc in table order and are appended after it.
                if  (((short)r["Nro"])!=Cantidadparciales)
                    pc=pc+System.Convert.ToString(lonshort)+","+System.Convert.ToString(latshort)+",";
                else
                    sp1=sp1+System.Convert.ToString(lonshort)+","+System.Convert.ToString(latshort)+",";
            }
                    

            sp1=sp1+ pc;
            
            // The string ends with the file name (no path) and a trailing comma.
            this.DatosADQ .referencias=sp1+SafeFileName+",";
                    
            groupBoxTipoPista.Enabled=true;
        }
        
        /// <summary>
        /// Reads the minimum latitude and longitude into the MinLat and MinLon fields and lowers
        /// each by 0.001 degrees, which becomes 1000 once CargaPar scales them.
        /// </summary>
        void Getminlatlon(ref Parfile ArchivoPar)
        {
            MinLat=ArchivoPar.GetMinLat();
            MinLon=ArchivoPar.GetMinLon();
            MinLat=MinLat- 0.001;
            MinLon=MinLon-0.001;
        }

        /// <summary>
        /// Runs on form load: connect, send the version request, then adjust the form with
        /// SetearPorVersion. buttonleeconfig_Click only writes the request and does not wait for a
        /// reply, so SetearPorVersion gets whatever VERSION holds at that moment.
        /// </summary>
        void ConfigADQ_Load(object sender, EventArgs e)
        {
            Conectar();
            buttonleeconfig_Click(this,new EventArgs());

            SetearPorVersion(VERSION);
        }
        void checkBoxAdon_CheckedChanged(object sender, EventArgs e)
        {
            buttonguardar.Enabled=true;
            guardado=false;
        }
        /// <summary>
        /// Sets the range and start value of the bar maximum for each choice. No selection gives 0
        /// to 30000 starting at 0, index 0 gives 0 to 280 at 0, index 1 gives 0 to 300 at 200, and
        /// index 2 gives 0 to 16000 at 8000.
        /// </summary>
        void comboBoxBARRA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxBARRA.SelectedIndex==-1)
            {
                this.numericUpDownmaxbarra.Minimum=0;
                this.numericUpDownmaxbarra.Maximum=30000;
                this.numericUpDownmaxbarra.Value=0;

            }
            if (comboBoxBARRA.SelectedIndex==0)
            {
                this.numericUpDownmaxbarra.Minimum=0;
                this.numericUpDownmaxbarra.Maximum=280;
                this.numericUpDownmaxbarra.Value=0;

            }
            if (comboBoxBARRA.SelectedIndex==1)
            {
                this.numericUpDownmaxbarra.Minimum=0;
                this.numericUpDownmaxbarra.Maximum=300;
                this.numericUpDownmaxbarra.Value=200;
            }
            if (comboBoxBARRA.SelectedIndex==2)
            {
                this.numericUpDownmaxbarra.Minimum=0;
                this.numericUpDownmaxbarra.Maximum=16000;
                this.numericUpDownmaxbarra.Value=8000;
            }

        }

        /// <summary>
        /// Lets through digits, '.', '-' and control keys such as backspace, and swallows every
        /// other key.
        /// </summary>
        void textBoxdatoL3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar)|(e.KeyChar.ToString()==".")|(e.KeyChar.ToString()=="-")|char.IsControl(e.KeyChar))
                e.Handled=false;
            else e.Handled=true;
        }
        /// <summary>
        /// Fills a default value and length limit per channel; index 2, for example, puts "8000"
        /// with MaxLength 5. Index 0 clears the text but keeps the previous limit.
        /// </summary>
        void comboBoxcanalL3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxcanalL3.SelectedIndex==0)
            {	// Ninguno
                textBoxdatoL3.Text="";
            }
            if (comboBoxcanalL3.SelectedIndex==1)
            {	//longitudinal dinamico
                textBoxdatoL3.Text="200";
                textBoxdatoL3.MaxLength=3;
            }
            if (comboBoxcanalL3.SelectedIndex==2)
            {	//transversal dinamico
                textBoxdatoL3.Text="8000";
                textBoxdatoL3.MaxLength=5;
            }
            if (comboBoxcanalL3.SelectedIndex==3)
            {
                textBoxdatoL3.Text="5";
                textBoxdatoL3.MaxLength=2;
            }
        }
        /// <summary>
        /// Gives the same defaults as the L3 handler but leaves MaxLength alone for indices 1 to 3.
        /// For indices 4 and 5 it clears the text, and textBoxdatoL2_KeyPress then blocks all
        /// typing.
        /// </summary>
        void comboBoxcanalL2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxcanalL2.SelectedIndex==0)
            {
                textBoxdatoL2.Text="";
            }
            if (comboBoxcanalL2.SelectedIndex==1)
            {	//longitudinal dinamico
                textBoxdatoL2.Text="200";
            }
            if (comboBoxcanalL2.SelectedIndex==2)
            {	//transversal dinamico
                textBoxdatoL2.Text="8000";
            }
            if (comboBoxcanalL2.SelectedIndex==3)
            {
                textBoxdatoL2.Text="5";
            }
            if (comboBoxcanalL2.SelectedIndex==4)
            {	//direccion
                textBoxdatoL2.Text="";
                textBoxdatoL2.MaxLength=0;
            }
            if (comboBoxcanalL2.SelectedIndex==5)
            {	//RPM
                textBoxdatoL2.Text="";
                textBoxdatoL2.MaxLength=0;
            }


        }
        /// <summary>
        /// Same as the L2 handler, applied to textBoxdatoL1.
        /// </summary>
        void comboBoxcanalL1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxcanalL1.SelectedIndex==0)
            {
                textBoxdatoL1.Text="";
            }
            if (comboBoxcanalL1.SelectedIndex==1)
            {	//longitudinal dinamico
                textBoxdatoL1.Text="200";
            }
            if (comboBoxcanalL1.SelectedIndex==2)
            {	//transversal dinamico
                textBoxdatoL1.Text="8000";
            }
            if (comboBoxcanalL1.SelectedIndex==3)
            {	//sensor acelerador
                textBoxdatoL1.Text="5";
            }
            if (comboBoxcanalL1.SelectedIndex==4)
            {	//direccion
                textBoxdatoL1.Text="";
                textBoxdatoL1.MaxLength=0;
            }
            if (comboBoxcanalL1.SelectedIndex==5)
            {	//RPM
                textBoxdatoL1.Text="";
                textBoxdatoL1.MaxLength=0;
            }
        }
        /// <summary>
        /// The button's own text holds the state: "Conectar" starts a connection, and any other
        /// text requests a disconnect on the next timer1 tick.
        /// </summary>
        void bconectar_Click(object sender, EventArgs e)
        {
            if (bconectar.Text=="Conectar")
            {
                this.Conectar();
            }
            else
                Estado="DESCONECTAR";
        }

        /// <summary>
        /// Only sends the $GEVER request. Any write failure, such as a closed port, shows an error
        /// and requests a disconnect.
        /// </summary>
        void buttonleeconfig_Click(object sender, EventArgs e)
        {
            try{
	            serialPort1.Write("$GEVER\n" );
	            
	            labelestado.Text  ="LEYENDO CONFIG";
	            
	            
	            
            }
            catch
            {
                MessageBox.Show("Error en la comunicación!");
                this.SetDesconectado();
            }   
        }
        void buttonceroaux1_Click(object sender, EventArgs e)
        {
            buttonceroaux1.Enabled=false;
        }

        void buttonceroaux2_Click(object sender, EventArgs e)
        {
            buttonceroaux2.Enabled=false;
        }

        void button100aux1_Click(object sender, EventArgs e)
        {
            button100aux1.Enabled=false;
        }
        void button100aux2_Click(object sender, EventArgs e)
        {
            button100aux2.Enabled=false;
        }

        /// <summary>
        /// Stricter than textBoxdatoL3_KeyPress: only digits and control keys pass.
        /// </summary>
        void textBoxdatoL3_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar)|char.IsControl(e.KeyChar))
                e.Handled=false;
            else e.Handled=true;
        }

        void textBoxdatoL1_KeyPress(object sender, KeyPressEventArgs e)
        {
           // For channels 4 and 5 every key is swallowed, control keys such as backspace included,
           // because the method returns before the digit check.
           if ((this.comboBoxcanalL1.SelectedIndex==4)||(this.comboBoxcanalL1.SelectedIndex==5))
            {
                e.Handled=true;
                return;
           }
            if (char.IsNumber(e.KeyChar)|char.IsControl(e.KeyChar))
                e.Handled=false;
            else e.Handled=true;
            
        }

        void textBoxdatoL2_KeyPress(object sender, KeyPressEventArgs e)
        {
           if ((this.comboBoxcanalL2.SelectedIndex==4)||(this.comboBoxcanalL2.SelectedIndex==5))
            {
                e.Handled=true;
                return;
           }
            if (char.IsNumber(e.KeyChar)|char.IsControl(e.KeyChar))
                e.Handled=false;
            else e.Handled=true;
        }

        void tabPagebasico_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires both when the radio becomes checked and when it becomes unchecked,
        /// so numericUpDownVeloInicio is disabled on either change.
        /// </summary>
        void radioINIBOTON_CheckedChanged(object sender, EventArgs e)
        {
            guardado=false;
            buttonguardar.Enabled=true;
            numericUpDownVeloInicio.Enabled=false;
        }

        void radioBAuto_CheckedChanged(object sender, EventArgs e)
        {
            guardado=false;
            buttonguardar.Enabled=true;
            // Runs on both check and uncheck of this radio and sets tipopista to true either way;
            // radioBKart_CheckedChanged sets it to false.
            DatosADQ.tipopista=true;
        }

        void radioBKart_CheckedChanged(object sender, EventArgs e)
        {
            guardado=false;
            buttonguardar.Enabled=true;
            DatosADQ.tipopista=false;
        }

        /// <summary>
        /// Sends $SEVER, then the version text and a newline, then spaces until the counted length
        /// reaches 512. A text of "E2" counts 3 and is followed by 509 spaces; the header line is
        /// not counted.
        /// </summary>
        void bsetver_Click(object sender, EventArgs e)
        {
            try{
                int i=0;      	
                serialPort1.Write("$SEVER\n" );
	            labelestado.Text  ="VERSION!";
	            serialPort1.Write(tboxversion.Text +"\n");
	            i=i+tboxversion.Text.Length+1;
                    for(;i<512;i++)
                    {
                        serialPort1.Write(' '.ToString());
                        for(int j=0;j<100000;j++ ){ }
                    }
	            
            }
            catch
            {
                MessageBox.Show("Error en la comunicación!");
                this.SetDesconectado();
            }
        	
        }
        
        /// <summary>
        /// Parses a comma-separated string into a two-row grid, MEJOR and V REF, with the same
        /// times in each, and stores the numbers in MemRef. Field 1 becomes column V, and fields 2
        /// to Length-3 become columns P0, P1 and so on, named by position; a "0" field gets no
        /// column, so names can skip. The last two fields are ignored. For
        /// "X,65000,30000,0,35000,A,B" the result is V 01:05.000, P0 00:30.000 and P2 00:35.000.
        /// </summary>
        void PonerEstilo(string s)
        {
        	char[] sep={','};
        	
        	string[] ssp=s.Split(sep);
            this.dgvvref.Rows.Clear();
            this.dgvvref.Columns.Clear();
            dgvvref.Columns.Add("V","V");

            foreach(DataGridViewColumn d in dgvvref.Columns)
                d.SortMode=DataGridViewColumnSortMode.NotSortable;

	     	// Reimprimo la tablas
                dgvvref.Rows.Add();
                dgvvref.Rows[this.dgvvref.Rows.Count-1].Cells["V"].Value=MSstring_a_string(ssp[1]);
                for (int i=2;i<(ssp.Length-2);i++)
                {
		     		if (ssp[i]!="0")
		     		{
		     			this.dgvvref.Columns.Add("P"+System.Convert.ToString(i-2),"P"+System.Convert.ToString(i-2));
                        dgvvref.Rows[this.dgvvref.Rows.Count-1].Cells["P"+System.Convert.ToString(i-2)].Value=MSstring_a_string(ssp[i]);
		     		}
		     			
                }
                dgvvref.Rows[this.dgvvref.Rows.Count-1].HeaderCell.Value="MEJOR";
                this.dgvvref.Rows.Add();
                dgvvref.Rows[this.dgvvref.Rows.Count-1].Cells["V"].Value=MSstring_a_string(ssp[1]);
                for (int i=2;i<(ssp.Length-2);i++)
                {
		     		if (ssp[i]!="0")
		     			this.dgvvref.Rows[this.dgvvref.Rows.Count-1].Cells["P"+System.Convert.ToString(i-2)].Value=MSstring_a_string(ssp[i]);
                }
                // MemRef takes every field from 1 to Length-3, zeros included, so the example
                // gives 65000, 30000, 0, 35000. A non-numeric field makes Convert.ToInt32 throw
                // FormatException.
                for (int i=1;i<(ssp.Length-2);i++)
                {
                	 this.MemRef[i-1]=System.Convert.ToInt32(ssp[i]);
                }
                dgvvref.Rows[this.dgvvref.Rows.Count-1].HeaderCell.Value="V REF";
                // Only the V REF row is made editable.
                this.dgvvref.Rows[this.dgvvref.Rows.Count-1].ReadOnly=false;
                this.dgvvref.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.dgvvref.Refresh();
                this.dgvvref.Update();
                this.Update();
        }
        
        /// <summary>
        /// Converts milliseconds to mm:ss.mmm. For 83456, that is 83 seconds and 456 ms, then 1
        /// minute and 23 seconds, giving "01:23.456". Minutes above 99 print with more digits.
        /// </summary>
        string Tiempo_a_string(int tiempo)
        {
        	int seg,mili;
            int min;
            seg=tiempo/1000;
            mili=tiempo - seg*1000;
            min=seg/60;
            seg=seg - min*60;
            return min.ToString("00")+":"+seg.ToString("00")+"."+mili.ToString("000");
        }
        /// <summary>
        /// Same conversion after Convert.ToInt32 parses the string; non-numeric text throws
        /// FormatException.
        /// </summary>
        string MSstring_a_string(string tiempos)
        {
        	int tiempo=System.Convert.ToInt32(tiempos);
            int seg,mili;
            int min;
            seg=tiempo/1000;
            mili=tiempo - seg*1000;
            min=seg/60;
            seg=seg - min*60;
            return min.ToString("00")+":"+seg.ToString("00")+"."+mili.ToString("000");
        }
        int MMSSmmm_a_mili(string s)
        {
            return 0;
        }
        
        void dgvvref_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
         	
         	MessageBox.Show("Tterminó");
        }
        
        void ConfigADQ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        
        /// <summary>
        /// Double-clicking the label toggles the visibility of the version box and of the button
        /// that sends it.
        /// </summary>
        void labelaviso_DoubleClick(object sender, EventArgs e)
        {
        	if (tboxversion.Visible)
        	{	tboxversion.Visible=false;
        		bsetver.Visible=false;
        	}
        	else
        	{	tboxversion.Visible=true;
        		bsetver.Visible=true;
        	}
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then disposes the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
