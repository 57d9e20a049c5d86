/*
 * Reads a whole binary file into memory, finds a six-byte marker, and then returns fixed 27-byte
 * records one at a time as comma-separated text lines. The constructor leaves the shared read
 * position x just past the marker and computes CantLineas. Each GetLine call consumes the next 27
 * bytes from that position, so lines come out in file order and callers should stop after
 * CantLineas calls. Multi-byte integers are stored most significant byte first and are divided by
 * fixed powers of ten before they are written out.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace WelleNor
{    
    public class ImportaBinario
    {       
        /// <summary>
        /// b holds the current record, of which only the first 27 bytes are used, and xi is the
        /// four-byte buffer passed to BitConverter.
        /// </summary>
        private byte[] b = new byte[50];
        private byte[] xi = new byte[4];
        private char s;
        private int ii;
        private double dd;
        /// <summary>
        /// x is the read position shared by the constructor and every GetLine call.
        /// </summary>
        private int index = 0;
        List<byte> ListaDatos = new List<byte>();
        private int x = 0;
        public int CantLineas =0;
        public string ArchivoImportado;
        /// <summary>
        /// This is set after the first record whose first byte is not 'A', so the warning box
        /// appears at most once per instance.
        /// </summary>
        private bool error = false;
        public ImportaBinario(string PATH)
        {
            FileStream fs = new FileStream(PATH, FileMode.OpenOrCreate, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            x = 0; 
            // Copies the file byte by byte into ListaDatos. All later parsing works on this list,
            // not on the file.
            while (x < br.BaseStream.Length)
            {
                ListaDatos.Add(br.ReadByte());                
                x++;
            }
            fs.Close();
            x = 0; 
            // Scans forward for the first position where the six marker bytes appear in sequence.
            while(x < ListaDatos.Count)
            {
                if(ListaDatos[x]==(byte)91 && ListaDatos[x + 1] == 68 && ListaDatos[x + 2] == 65 && ListaDatos[x + 3] == 84 && ListaDatos[x + 4] == 65 && ListaDatos[x + 5] == 93)
                {
                    break;
                }
                x++;
            }
            // Skips the six marker bytes and the two bytes after them. CantLineas uses integer
            // division, so trailing bytes that do not fill a whole record are ignored; for
            // example, 100 remaining bytes give 3 lines.
            x+=8;
            CantLineas = (ListaDatos.Count - x) / 27;      

        }


        /// <summary>
        /// Builds a line that starts with "$$", then the record's first byte as a character, then
        /// thirteen fields that each end with a comma. Bytes 25 and 26 of the record are not read.
        /// </summary>
        public string GetLine() {
            int inicio = 0;
            string linea = "";
            try
            {
                index = 0;
                // Copies exactly 27 bytes starting at x and advances x past them.
                inicio = x;
                while(x < inicio + 27) {
                    b[index] = ListaDatos[x];
                    index++;
                    x++;
                }
                s = Convert.ToChar(b[0]);
                linea = linea + "$$" + s.ToString() + ",";
                if (s != 'A' && !error)
                {
                    MessageBox.Show("Perdida de satélites en el archivo!");
                    error = true;
                }
                // Putting b[4] into xi[0] through b[1] into xi[3] reverses the order, so on a
                // little-endian machine b[1] becomes the most significant byte. For example, bytes
                // 00 0F 42 40 read as 1000000, which divided by 1000000 prints as 1.
                xi[0] = b[4];
                xi[1] = b[3];
                xi[2] = b[2];
                xi[3] = b[1];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                // The invariant culture makes the decimal separator a period in every locale, so
                // commas only ever separate fields.
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";
                s = Convert.ToChar(b[5]);
                linea = linea + s.ToString() + ",";
                xi[0] = b[9];
                xi[1] = b[8];
                xi[2] = b[7];
                xi[3] = b[6];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";
                s = Convert.ToChar(b[10]);
                linea = linea + s.ToString() + ",";
                xi[0] = b[14];
                xi[1] = b[13];
                xi[2] = b[12];
                xi[3] = b[11];
                ii = BitConverter.ToInt32(xi, 0);
                // This is the same four-byte read as above, but scaled by 1000 instead of 1000000.
                dd = Convert.ToDouble(ii) / 1000;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";
                xi[0] = b[16];
                xi[1] = b[15];
                xi[2] = 0;
                xi[3] = 0;
                // Reads b[15] as the high byte and b[16] as the low byte of a signed 16-bit value,
                // then divides by 100. For example, 01 2C gives 300, which prints as 3.
                ii = BitConverter.ToInt16(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";
                // b[17] to b[22] are each read as a single byte with the other bytes zeroed, so
                // each prints as a value from 0 to 255.
                xi[0] = b[17];
                xi[1] = 0;
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt16(xi, 0);
                linea = linea + ii.ToString() + ",";
                xi[0] = b[18];
                xi[1] = 0;
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt16(xi, 0);
                linea = linea + ii.ToString() + ",";
                xi[0] = b[19];
                xi[1] = 0;
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt16(xi, 0);
                linea = linea + ii.ToString() + ",";
                xi[0] = b[20];
                xi[1] = 0;
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt16(xi, 0);
                linea = linea + ii.ToString() + ",";
                xi[0] = b[21];
                xi[1] = 0;
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt16(xi, 0);
                linea = linea + ii.ToString() + ",";
                xi[0] = b[22];
                xi[1] = 0;
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt16(xi, 0);
                linea = linea + ii.ToString() + ",";
                // Reads b[23] as the high byte and b[24] as the low byte of a signed 16-bit value,
                // so FF FF prints as -1.
                xi[0] = b[24];
                xi[1] = b[23];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt16(xi, 0);
                linea = linea + ii.ToString() + ",";
                // Lets the UI process pending messages between lines during a long import.
                Application.DoEvents();
            }
            catch { }

            return linea;
        }

    }
}
