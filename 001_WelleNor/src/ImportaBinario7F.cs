/*
 * Loads a whole binary log file into memory and turns its fixed-length records, one per GetLine
 * call, into comma-separated text lines beginning with "$$". The constructor scans the raw bytes
 * for "$2," and "$3," markers to decide whether records carry analog bytes and an rpm field. It
 * then finds the "[DATA]" marker, reads the record length from the header that follows, and leaves
 * the field x pointing at the first record. GetLine advances x by one record per call, so calls
 * must be made in order and at most CantLineas times. Each record is checked before it is decoded.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;
using System.Windows.Forms;

namespace WelleNor
{
    public class ImportaBinario7F
    {
        public string ArchivoImportado;
        /// <summary>
        /// Set once the video flag bit has been seen, so the rpm override in GetLine happens only
        /// for the first flagged record per instance.
        /// </summary>
        private int BandVIDEO = 0;
        private char s;
        private int ii;
        private double dd;
        private int index;
        private byte[] ListaDatos;
        /// <summary>
        /// Read cursor into ListaDatos, shared by the constructor and every GetLine call; after the
        /// constructor it points at the start of the next unread record.
        /// </summary>
        private int x;
        /// <summary>
        /// Number of whole records after the header, computed in the constructor; callers use it to
        /// bound the number of GetLine calls.
        /// </summary>
        public int CantLineas;
        /// <summary>
        /// Becomes 1 after the first record without a GPS fix, so the satellite-loss message box is
        /// shown only once per instance.
        /// </summary>
        private int perdiosats = 0;
        private string errrrr;
        private bool error;
        /// <summary>
        /// Byte offset of the current record relative to the first one, (numlinea - 1) * record
        /// length; set only when a record fails the zero test or the checksum test.
        /// </summary>
        private int lineatotal;
        /// <summary>
        /// The rpm and ads flags are true when "$3," or "$2," appears anywhere in the file; they
        /// decide whether records contain the 2-byte rpm field and the analog bytes.
        /// </summary>
        private bool rpm;
        private bool ads;
        private int cantidaderrores0;
        private string srpm;
        private string sad0;
        private string sad1;
        private string sad2;
        private string sad3;
        private string sad4;
        private string sad5;
        private string sad6;
        private string sad7;
        private string sad8;
        private int Timex;
        private int exlat;
        private int exlon;
        private int numlinea = 0;
        /// <summary>
        /// Scratch buffer that holds one record at a time; 50 bytes unless the header declares a
        /// longer record.
        /// </summary>
        private byte[] b = new byte[50];
        /// <summary>
        /// Four-byte input for BitConverter.ToInt32; the upper bytes are zeroed when a field is
        /// narrower than 4 bytes.
        /// </summary>
        private byte[] xi = new byte[4];
        /// <summary>
        /// Record length, replaced by the header value in the constructor; LargoLineaCeros is the
        /// fixed header size read after the marker.
        /// </summary>
        private int LargoLineaDatos = 11;
        private int LargoLineaCeros = 5;
        private StringBuilder sbLinea = new StringBuilder(256);

        private string LATD = "";
        private string LOND = "";
        private string grabopor = "";
        public ImportaBinario7F(string PATH)
        {
            using (FileStream fileToBackup = new FileStream(PATH, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (BinaryReader fr = new BinaryReader(fileToBackup))
                {
                    ListaDatos = fr.ReadBytes((int)fr.BaseStream.Length);
                }
            }
            int Largo = ListaDatos.Length;
            // Stops three bytes short so that x + 2 stays inside the array.
            for (x = 0; x < Largo - 3; x++)
            {
                if (ListaDatos[x] == '$' && ListaDatos[x + 1] == '2' && ListaDatos[x + 2] == ',')
                {
                    ads = true;
                }
                if (ListaDatos[x] == '$' && ListaDatos[x + 1] == '3' && ListaDatos[x + 2] == ',')
                {
                    rpm = true;
                }
            }
            // If [DATA] is never found, x ends at Largo - 6 and parsing continues from there.
            for (x = 0; x < Largo - 6; x++)
            {
                if (ListaDatos[x] == '[' && ListaDatos[x + 1] == 'D' && ListaDatos[x + 2] == 'A' && ListaDatos[x + 3] == 'T' && ListaDatos[x + 4] == 'A' && ListaDatos[x + 5] == ']')
                {
                    break;
                }
            }
            // Skips the six marker bytes and two more, landing on the 5-byte header.
            x = x + 8;
            int inicio = x;
            while (x < inicio + LargoLineaCeros)
            {
                // index starts at 0 here; GetLine resets it itself before each record.
                b[index] = ListaDatos[x];
                index++;
                x++;
            }
            // Only the third header byte holds the record length, so lengths range from 1 to 255;
            // a zero throws because no record could be read.
            xi[0] = b[2];
            xi[1] = 0;
            xi[2] = 0;
            xi[3] = 0;
            ii = BitConverter.ToInt32(xi, 0);
            if (ii <= 0)
            {
                throw new InvalidDataException("Longitud de registro inválida: " + ii);
            }
            LargoLineaDatos = ii;
            // Grows the scratch buffer so that a record longer than 50 bytes fits.
            if (b.Length < LargoLineaDatos)
            {
                b = new byte[LargoLineaDatos];
            }
            // Remaining bytes minus six, divided by the record length and rounded down; e.g. a
            // 1000-byte file with x = 120 and 40-byte records gives (1000 - 120 - 6) / 40 = 21.
            CantLineas = (Largo - x - 6) / LargoLineaDatos;
            perdiosats = 0;
        }

        /// <summary>
        /// Copies the next record from x into b and decodes it. Rejected records return short
        /// codes: "$$0,0" for all zeros, "$$E,0" for all 0xFF and "$$CS" for a checksum mismatch. x
        /// still moves past them, so the next call reads the following record.
        /// </summary>
        public string GetLine()
        {
            short posicion = 0;
            int inicio = 0;
            LATD = "";
            LOND = "";
            numlinea++;

            try
            {
                index = 0;
                inicio = x;
                // Reading past the end of ListaDatos throws IndexOutOfRangeException, which the
                // catch below shows in a message box.
                while (x < inicio + LargoLineaDatos)
                {
                    b[index] = ListaDatos[x];
                    index++;
                    x++;
                }
                // Blank records are tested before the checksum, so they are reported as blank
                // rather than as checksum errors.
                if (!CheckCeros(b))
                {
                    error = true;
                    lineatotal = numlinea * LargoLineaDatos - LargoLineaDatos;
                    return "$$0,0";
                }
                if (!Check0xff(b))
                {
                    error = true;
                    return "$$E,0";
                }
                error = false;

                if (!CheckIntegrity(b))
                {
                    error = true;
                    return errrrr;
                }

                // Bytes 0-3 hold the timestamp as a 32-bit integer in machine byte order.
                xi[0] = b[posicion];
                xi[1] = b[posicion + 1];
                xi[2] = b[posicion + 2];
                xi[3] = b[posicion + 3];
                ii = BitConverter.ToInt32(xi, 0);
                Timex = Convert.ToInt32(ii);
                posicion = (short)(posicion + 4);
                //GPS FIXED
                s = Convert.ToChar(b[posicion] & 0x01);
                // Bit 0 of byte 4 is the fix flag; when it is clear, s stays the character with
                // code 0 and that character is written into the line.
                if (s == 1)
                {
                    s = 'A';
                }
                sbLinea.Length = 0;
                sbLinea.Append("$$").Append(s).Append(",");
                if (s != 'A' && perdiosats == 0)
                {
                    perdiosats = 1;
                    MessageBox.Show("Pérdida de satélites!");
                }
                // Bit 2 of the flag byte selects west and bit 3 selects south; otherwise the line
                // gets north and east.
                LATD = "N";
                LOND = "E";
                s = Convert.ToChar(b[posicion] & 0x04);
                if (s == 0x04)
                    LOND = "W";

                s = Convert.ToChar(b[posicion] & 0x08);
                if (s == 0x08)
                    LATD = "S";

                posicion++;
                xi[0] = b[posicion];
                xi[1] = b[posicion + 1];
                xi[2] = b[posicion + 2];
                xi[3] = b[posicion + 3];
                ii = BitConverter.ToInt32(xi, 0);
                // Degrees are stored as millionths and the sign of the stored integer is kept;
                // e.g. 34603722 becomes 34.603722.
                dd = Convert.ToDouble(ii) / 1000000;
                sbLinea.Append(dd.ToString(CultureInfo.InvariantCulture)).Append(",").Append(LATD).Append(",");
                posicion = (short)(posicion + 4);

                xi[0] = b[posicion];
                xi[1] = b[posicion + 1];
                xi[2] = b[posicion + 2];
                xi[3] = b[posicion + 3];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                sbLinea.Append(dd.ToString(CultureInfo.InvariantCulture)).Append(",").Append(LOND).Append(",");
                posicion = (short)(posicion + 4);

                // Bytes 13-14 and 15-16 are unsigned 16-bit values in hundredths; e.g. the bytes
                // 0x10, 0x27 give 10000, written as 100.
                xi[0] = b[posicion];
                xi[1] = b[posicion + 1];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                sbLinea.Append(dd.ToString(CultureInfo.InvariantCulture)).Append(",");
                posicion = (short)(posicion + 2);

                xi[0] = b[posicion];
                xi[1] = b[posicion + 1];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                sbLinea.Append(dd.ToString(CultureInfo.InvariantCulture)).Append(",");
                posicion = (short)(posicion + 2);

                // Byte 17; when analog data is present, it is overwritten by the ninth analog byte
                // below.
                sad8 = b[posicion].ToString();
                posicion++;
                // When present, the rpm field is the two bytes that follow byte 17.
                if (rpm)
                {
                    xi[0] = b[posicion];
                    xi[1] = b[posicion + 1];
                    xi[2] = 0;
                    xi[3] = 0;
                    ii = BitConverter.ToInt32(xi, 0);
                    srpm = ii.ToString();
                    posicion = (short)(posicion + 2);
                }
                else
                    srpm = "0";

                // Nine analog bytes follow, and then one more byte is skipped; without them, every
                // analog field except sad8 is written as 0.
                if (ads)
                {
                    sad0 = b[posicion].ToString();
                    posicion++;
                    sad1 = b[posicion].ToString();
                    posicion++;
                    sad2 = b[posicion].ToString();
                    posicion++;
                    sad3 = b[posicion].ToString();
                    posicion++;
                    sad4 = b[posicion].ToString();
                    posicion++;
                    sad5 = b[posicion].ToString();
                    posicion++;
                    sad6 = b[posicion].ToString();
                    posicion++;
                    sad7 = b[posicion].ToString();
                    posicion++;
                    sad8 = b[posicion].ToString();
                    posicion++;
                    posicion++;
                }
                else
                {
                    sad0 = "0";
                    sad1 = "0";
                    sad2 = "0";
                    sad3 = "0";
                    sad4 = "0";
                    sad5 = "0";
                    sad6 = "0";
                    sad7 = "0";
                }

                // Bit 1 of the flag byte makes the first flagged record report rpm as 1; later
                // records keep their decoded rpm value.
                if (BandVIDEO == 0)
                {
                    s = Convert.ToChar(b[4] & 0x02);
                    if (s == 2)
                    {
                        srpm = "1";
                        BandVIDEO = 1;
                    }
                }
                // Bits 6, 5 and 4 name the recording source; when several are set, the later test
                // wins, so rpm beats rmc and rmc beats rui.
                grabopor = "";
                s = Convert.ToChar(b[4] & 0x40);
                if (s == 0x40)
                {
                    grabopor = "rui";
                }
                s = Convert.ToChar(b[4] & 0x20);
                if (s == 0x20)
                {
                    grabopor = "rmc";
                }
                s = Convert.ToChar(b[4] & 0x10);
                if (s == 0x10)
                {
                    grabopor = "rpm";
                }

                // The line ends with a comma after the timestamp.
                sbLinea.Append(sad0)
                    .Append(",").Append(sad1)
                    .Append(",").Append(sad2)
                    .Append(",").Append(sad3)
                    .Append(",").Append(sad4)
                    .Append(",").Append(sad5)
                    .Append(",").Append(sad6)
                    .Append(",").Append(sad7)
                    .Append(",").Append(sad8)
                    .Append(",").Append(srpm)
                    .Append(",").Append(grabopor)
                    .Append(",").Append(Timex)
                    .Append(",");
                
            }
            catch (Exception r)
            {
                MessageBox.Show(r.ToString());
            }
            // After a caught exception this returns whatever the builder held at that point.
            return sbLinea.ToString();
        }

        /// <summary>
        /// The XOR of every byte except the last must equal the last byte; e.g. the bytes 0x12,
        /// 0x34 need a final byte 0x26. It reads the field b, which is the same array GetLine
        /// passes in.
        /// </summary>
        private bool CheckIntegrity(byte[] datos)
        {
            byte portotal = 0;
            int largodatos = LargoLineaDatos - 1;
            for (int i = 0; i < largodatos; i++)
            {
                portotal ^= b[i];
            }
            if (portotal != b[LargoLineaDatos - 1])
            {
                errrrr = "$$CS";
                lineatotal = numlinea * LargoLineaDatos - LargoLineaDatos;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when at least one byte of the record is non-zero; an all-zero record also
        /// stores its offset in lineatotal.
        /// </summary>
        private bool CheckCeros(byte[] datos)
        {
            int cantceros = 0;
            for (int i = 0; i < LargoLineaDatos; i++)
            {
                if (datos[i] == 0)
                    cantceros++;
            }
            if (cantceros < LargoLineaDatos)
                return true;

            lineatotal = numlinea * LargoLineaDatos - LargoLineaDatos;
            return false;
        }

        /// <summary>
        /// Returns true unless every byte of the record is 0xFF.
        /// </summary>
        private bool Check0xff(byte[] datos)
        {
            int cununos = 0;
            for (int i = 0; i < LargoLineaDatos; i++)
            {
                if (datos[i] == 255)
                    cununos++;
            }
            return cununos < LargoLineaDatos;
        }
    }
}
