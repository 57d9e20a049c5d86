/*
 * Converts a binary log file of fixed-length records into comma-separated text lines. There are
 * three classes, one for each header layout. Each constructor loads the whole file and sets the
 * rpm and ads flags from the header. It then finds the data marker and reads the record length
 * from a five-byte block after it. That leaves the cursor x on the first record, with CantLineas
 * holding the record count. Each GetLine call copies the next record into the shared buffer b,
 * rejects all-zero, all-0xFF and bad-checksum records, and formats the rest as status, latitude,
 * longitude, two scaled values, rpm, analog bytes and a recording-mode tag. x only moves forward,
 * so one instance reads its file once, in order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.IO;
using System.Windows.Forms;


namespace WelleNor
{
    /// <summary>
    /// Layout whose rpm and ads flags come from a scan of every file position for two three-byte
    /// sequences. Output is built in one StringBuilder that all calls reuse.
    /// </summary>
    public class ImportaBinario6F
    {
        public string ArchivoImportado;
        /// <summary>
        /// Scratch char reused by every bit test. After a test it holds the masked value as a char,
        /// either code 0 or the bit's value.
        /// </summary>
        private char s;
        private int ii;
        private Double dd;
        /// <summary>
        /// Write position into b. GetLine resets it before each copy, but the constructor relies on
        /// its starting value of 0.
        /// </summary>
        private int index;
        /// <summary>
        /// Holds the current record. Because it is 50 bytes, a record length above 50 makes
        /// GetLine's copy loop throw inside its try block.
        /// </summary>
        private readonly byte[] b = new byte[50];
        byte[] ListaDatos;
        /// <summary>
        /// Read cursor into ListaDatos. Every GetLine call that finishes the copy moves it on by
        /// LargoLineaDatos, even when the record then fails a check, so later records stay aligned.
        /// </summary>
        int x;
        /// <summary>
        /// Scratch input for BitConverter.ToInt32. Zeroing the upper bytes turns one or two bytes
        /// into an unsigned value; for example 0x10, 0x27, 0, 0 gives 10000.
        /// </summary>
        private readonly byte[] xi = new byte[4];
        /// <summary>
        /// Number of whole records between the first record and the last six bytes of the file.
        /// </summary>
        public int CantLineas;
        /// <summary>
        /// Stays 0 until a record arrives without status bit 0, then becomes 1, so the satellite
        /// warning appears once per instance.
        /// </summary>
        int perdiosats;
        /// <summary>
        /// Returned by GetLine when the checksum fails. Only CheckIntegrity assigns it.
        /// </summary>
        string errrrr = "";
        bool error = false;
        /// <summary>
        /// Byte offset of the rejected record from the first record, (numlinea - 1) *
        /// LargoLineaDatos. It is written on all-zero and checksum failures, but not on all-0xFF
        /// records.
        /// </summary>
        int lineatotal;
        /// <summary>
        /// When true, each record carries a two-byte rpm field after the two scaled values, which
        /// shifts the analog bytes back by two.
        /// </summary>
        bool rpm;
        /// <summary>
        /// When true, nine single-byte analog values follow; otherwise GetLine writes nine "0"
        /// fields.
        /// </summary>
        bool ads;
        int cantidaderrores0;
        string srpm;
        string sad0;
        string sad1;
        string sad2;
        string sad3;
        string sad4;
        string sad5;
        string sad6;
        string sad7;
        string sad8;
        int exlat, exlon;
        /// <summary>
        /// One-based count of GetLine calls. It is incremented before any check, so rejected
        /// records count too.
        /// </summary>
        int numlinea;
        /// <summary>
        /// Record length, including the trailing checksum byte. The constructor replaces the
        /// initial 11 with the value read from the file.
        /// </summary>
        int LargoLineaDatos = 11;
        /// <summary>
        /// Size of the block after the data marker that the constructor reads. Its third byte is
        /// the record length.
        /// </summary>
        int LargoLineaCeros = 5;
        /// <summary>
        /// Reused across calls and cleared only once a record has passed all checks.
        /// </summary>
        System.Text.StringBuilder sbLinea = new System.Text.StringBuilder(256);
        string LATD = "";
        string LOND = "";
        string grabopor = "";

        /// <summary>
        /// Reads the whole file in one call, so memory use grows with the file size.
        /// </summary>
        public ImportaBinario6F(string PATH)
        {
            using (FileStream fs = new FileStream(PATH, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    ListaDatos = br.ReadBytes((int)br.BaseStream.Length);
                }
            }
            int length = ListaDatos.Length;

            // Checks every position, so a match anywhere in the file sets the flag. Neither flag
            // is ever cleared afterwards.
            for (x = 0; x < (length - 3); x++)
            {
                if (ListaDatos[x] == 36 && ListaDatos[x + 1] == 50 && ListaDatos[x + 2] == 44)
                {
                    ads = true;
                }
                if (ListaDatos[x] == 36 && ListaDatos[x + 1] == 51 && ListaDatos[x + 2] == 44)
                {
                    rpm = true;
                }
            }
            // After the break, x is the first byte of the six-byte marker. With no match, the loop
            // ends at length - 6; adding 8 then points past the end, and the copy below throws
            // IndexOutOfRangeException.
            for (x = 0; x < (length - 6); x++)
            {
                if (ListaDatos[x] == 91 && ListaDatos[x + 1] == 68 && ListaDatos[x + 2] == 65 && ListaDatos[x + 3] == 84 &&
                    ListaDatos[x + 4] == 65 && ListaDatos[x + 5] == 93)
                {
                    break;
                }
            }
            // Skips the six marker bytes and two more bytes, landing on the five-byte block.
            x += 8;
            int ent = x;
            while (x < (ent + LargoLineaCeros))
            {
                b[index] = ListaDatos[x];
                index++;
                x++;
            }
            // Only the block's third byte is used, so the record length is 0 to 255; a byte of 25
            // means 25-byte records. A 0 makes the division below throw DivideByZeroException.
            xi[0] = b[2];
            xi[1] = 0;
            xi[2] = 0;
            xi[3] = 0;
            ii = BitConverter.ToInt32(xi, 0);
            LargoLineaDatos = ii;

            // The last six bytes are left out of the count. For example, a 1000-byte file with the
            // marker at 100 leaves x at 113; with 25-byte records, (1000 - 113 - 6) / 25 = 881 /
            // 25 = 35.
            CantLineas = (length - x - 6) / LargoLineaDatos;

            perdiosats = 0;
        }

        /// <summary>
        /// Returns "$$0,0" for an all-zero record, "$$E,0" for an all-0xFF record, "$$CS" for a bad
        /// checksum, and otherwise a full line. The record layout is: byte 0 flags, bytes 1–4
        /// latitude, 5–8 longitude, 9–10 and 11–12 scaled values, then the optional rpm and analog
        /// fields, with the checksum last.
        /// </summary>
        public string GetLine()
        {
            // Offset inside b of the next field to decode.
            short iiRmc = 0;
            int ent = 0;
            LATD = "";
            LOND = "";
            numlinea++;
            try
            {

                index = 0;
                ent = x;
                while (x < (ent + LargoLineaDatos))
                {
                    b[index] = ListaDatos[x];
                    index++;
                    x++;
                }
                // The zero check has to come first. An all-zero record XORs to 0, which matches
                // its zero checksum byte, so without this check it would be decoded as valid.
                if (CheckCeros(b) == false)
                {
                    error = true;
                    lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;
                    return "$$0,0";
                }
                // An all-0xFF record passes the XOR check whenever the record length is even,
                // because an odd count of 0xFF bytes XORs to 0xFF. That is why this check runs
                // before CheckIntegrity.
                if (Check0xff(b) == false)
                {
                    error = true;
                    return "$$E,0";
                }
                error = false;
                if (CheckIntegrity(b) == false)
                {
                    error = true;
                    return errrrr;
                }
                // Tests bit 0 of the flag byte. When it is set, s becomes 'A'; otherwise s keeps
                // the char with code 0, and that char is appended as is.
                s = Convert.ToChar(b[iiRmc] & 1);
                if (s == 1)
                {
                    s = 'A';
                }

                // The builder is cleared only here, after the checks. If an exception occurs
                // before this point, the catch path returns the previous record's text.
                sbLinea.Length = 0; // reset
                sbLinea.Append("$$").Append(s).Append(",");
                if (s != 'A')
                {
                    if (perdiosats == 0)
                    {
                        perdiosats = 1;
                        MessageBox.Show("Pérdida de satélites!");
                    }
                }

                // Defaults to N and E. Flag bit 2 (value 4) switches longitude to W, and bit 3
                // (value 8) switches latitude to S.
                LATD = "N";
                LOND = "E";
                s = Convert.ToChar(b[iiRmc] & 4);
                if (s == 4)
                {
                    LOND = "W";
                }
                s = Convert.ToChar(b[iiRmc] & 8);
                if (s == 8)
                {
                    LATD = "S";
                }

                // Bytes 1–4 are read as a signed 32-bit value in the machine's byte order
                // (little-endian on x86/x64) and divided by 1,000,000; for example 34,603,722
                // gives 34.603722.
                iiRmc++;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = b[iiRmc + 2];
                xi[3] = b[iiRmc + 3];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                // InvariantCulture keeps '.' as the decimal separator, so commas only ever
                // separate fields.
                sbLinea.Append(dd.ToString(CultureInfo.InvariantCulture)).Append(",").Append(LATD).Append(",");

                // Bytes 5–8 are decoded the same way, followed by the longitude letter.
                iiRmc += 4;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = b[iiRmc + 2];
                xi[3] = b[iiRmc + 3];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                sbLinea.Append(dd.ToString(CultureInfo.InvariantCulture)).Append(",").Append(LOND).Append(",");

                // Bytes 9–10 are read as an unsigned 16-bit value, because the upper xi bytes are
                // zero, then divided by 100: 1234 gives 12.34, and the maximum is 655.35.
                iiRmc += 4;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                sbLinea.Append(dd.ToString(CultureInfo.InvariantCulture)).Append(",");

                // Bytes 11–12 use the same unsigned 16-bit, divide-by-100 decoding.
                iiRmc += 2;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                sbLinea.Append(dd.ToString(CultureInfo.InvariantCulture)).Append(",");

                iiRmc += 2;

                // A raw rpm of 1 is reported as 0. iiRmc advances only when the field is present,
                // so the analog bytes start at offset 13 without rpm and 15 with it.
                if (rpm == true)
                {
                    xi[0] = b[iiRmc];
                    xi[1] = b[iiRmc + 1];
                    xi[2] = 0;
                    xi[3] = 0;
                    ii = BitConverter.ToInt32(xi, 0);
                    if (ii == 1)
                    {
                        ii = 0;
                    }
                    srpm = ii.ToString();
                    iiRmc += 2;
                }
                else
                {
                    srpm = "0";
                }
                // Flag bit 1 (value 2) replaces the rpm text with "1", whether or not the rpm
                // field was decoded.
                s = Convert.ToChar(b[0] & 2);
                if (s == 2)
                {
                    srpm = "1";
                }

                // Each analog byte is printed as a decimal number from 0 to 255.
                if (ads == true)
                {
                    sad0 = b[iiRmc].ToString();
                    iiRmc++;
                    sad1 = b[iiRmc].ToString();
                    iiRmc++;
                    sad2 = b[iiRmc].ToString();
                    iiRmc++;
                    sad3 = b[iiRmc].ToString();
                    iiRmc++;
                    sad4 = b[iiRmc].ToString();
                    iiRmc++;
                    sad5 = b[iiRmc].ToString();
                    iiRmc++;
                    sad6 = b[iiRmc].ToString();
                    iiRmc++;
                    sad7 = b[iiRmc].ToString();
                    iiRmc++;
                    sad8 = b[iiRmc].ToString();
                    iiRmc++;
                }
                else
                {
                    sad0 = 0.ToString();
                    sad1 = 0.ToString();
                    sad2 = 0.ToString();
                    sad3 = 0.ToString();
                    sad4 = 0.ToString();
                    sad5 = 0.ToString();
                    sad6 = 0.ToString();
                    sad7 = 0.ToString();
                    sad8 = 0.ToString();
                }
                // Bits 6, 5 and 4 are tested in that order, and a later match overwrites an
                // earlier one, so bit 4 beats bit 5, which beats bit 6. For example, flags 0x60
                // give "rmc". '@' has code 64, so this is the same bit test as the others. With
                // none of the bits set, the field stays empty.
                grabopor = "";
                s = Convert.ToChar(b[0] & 64);
                if (s == '@')
                {
                    grabopor = "rui";
                }
                s = Convert.ToChar(b[0] & 32);
                if (s == 32)
                {
                    grabopor = "rmc";
                }
                s = Convert.ToChar(b[0] & 16);
                if (s == 16)
                {
                    grabopor = "rpm";
                }
                // Produces 18 fields, with a trailing comma after the last one.
                sbLinea.Append(sad0).Append(",")
                    .Append(sad1).Append(",")
                    .Append(sad2).Append(",")
                    .Append(sad3).Append(",")
                    .Append(sad4).Append(",")
                    .Append(sad5).Append(",")
                    .Append(sad6).Append(",")
                    .Append(sad7).Append(",")
                    .Append(sad8).Append(",")
                    .Append(srpm).Append(",")
                    .Append(grabopor).Append(",");
            }
            catch (Exception e)
            {
                // Shows the exception, then falls through and returns whatever sbLinea holds at
                // that moment.
                MessageBox.Show(e.ToString());
            }
            return sbLinea.ToString();
        }

        /// <summary>
        /// XORs bytes 0 to n-2 and compares the result with byte n-1. It reads the field b, not
        /// datos; for example, bytes 0x01, 0x02, 0x04 need a checksum byte of 0x07.
        /// </summary>
        bool CheckIntegrity(byte[] datos)
        {
            byte cs = 0;
            int largodatos = LargoLineaDatos - 1;
            for (int i = 0; i < largodatos; i++)
            {
                cs ^= b[i];
            }
            if (cs != b[largodatos])
            {
                errrrr = "$$CS";
                lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails only when all n bytes are zero, so records with some zero bytes pass. On failure
        /// it also records lineatotal.
        /// </summary>
        bool CheckCeros(byte[] datos)
        {
            int cantceros = 0;
            for (int i = 0; i < LargoLineaDatos; i++)
            {
                if (datos[i] == 0)
                {
                    cantceros++;
                }
            }
            if (cantceros >= LargoLineaDatos)
            {
                lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails only when all n bytes are 0xFF. Unlike the other checks, it does not set
        /// lineatotal.
        /// </summary>
        bool Check0xff(byte[] datos)
        {
            int cantff = 0;
            for (int i = 0; i < LargoLineaDatos; i++)
            {
                if (datos[i] == 255)
                {
                    cantff++;
                }
            }
            return cantff < LargoLineaDatos;
        }

    }



    /// <summary>
    /// Layout whose rpm and ads flags come from the first "$GPTXT" text sentence in the header.
    /// Lines are built by string concatenation.
    /// </summary>
    public class ImportaBinario5E//5Eto
    {
        public string ArchivoImportado;
        string linea = "";
        byte[] b = new byte[50];
        char s;
        int ii;
        Double dd;
        int index;
        byte[] xi = new byte[4];
        public int CantLineas;
        int x;
        int perdiosats;
        string errrrr = "";
        bool error = false;
        int lineatotal;
        bool rpm;
        bool ads;
        int cantidaderrores0;
        string srpm;
        string sad0;
        string sad1;
        string sad2;
        string sad3;
        string sad4;
        string sad5;
        string sad6;
        string sad7;
        string sad8;
        int exlat, exlon;
        int numlinea;
        List<Byte> ListaDatos = new List<Byte>();
        int LargoLineaDatos = 11;
        int LargoLineaCeros = 5;
        string LATD = "";
        string LOND = "";
        string grabopor = "";

        /// <summary>
        /// Reads the file one byte per ReadByte call into the list, so the load cost grows linearly
        /// with the file size.
        /// </summary>
        public ImportaBinario5E(string PATH)
        {
            //Lee el archivo y guarda los datos en la lista

            FileStream fs = new FileStream(PATH, FileMode.OpenOrCreate, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);
            x = 0;
            while (x < r.BaseStream.Length)
            {
                ListaDatos.Add(r.ReadByte());
                x++;
            }
            fs.Close();

            //Incia la lectura de los primeros %GPTXT
            x = 0;
            while (x < ListaDatos.Count)
            {
                if (ListaDatos[x] == '$' && ListaDatos[x + 1] == 'G' && ListaDatos[x + 2] == 'P' && ListaDatos[x + 3] == 'T'
                    && ListaDatos[x + 4] == 'X' && ListaDatos[x + 5] == 'T')
                {
                    break;
                }
                x++;
            }
            // Walks to just past the third comma after the tag. If the first character of that
            // field is anything other than '0', rpm is set; for "$GPTXT,a,b,1", rpm becomes true.
            while (ListaDatos[x] != ',')
            {
                x++;
            }
            x++;
            while (ListaDatos[x] != ',')
            {
                x++;
            }
            x++;
            while (ListaDatos[x] != ',')
            {
                x++;
            }
            x++;
            if (ListaDatos[x] != '0')
            {
                rpm = true;
            }

            // Moves to the '*' that ends the sentence, then steps back two. The character two
            // places before the '*' decides ads.
            while (ListaDatos[x] != '*')
            {
                x++;
            }
            //Version V9 ADS
            x = x - 2;
            ads = false;
            if (ListaDatos[x] == '1')
            {
                ads = true;
            }

            //Incia la lectura del primer GPDTX.
            x = 0;
            // Same marker search and record-length block as ImportaBinario6F; x again finishes on
            // the first record.
            while (x < ListaDatos.Count)
            {
                if (ListaDatos[x] == '[' && ListaDatos[x + 1] == 'D' && ListaDatos[x + 2] == 'A' && ListaDatos[x + 3] == 'T' &&
                    ListaDatos[x + 4] == 'A' && ListaDatos[x + 5] == ']')
                {
                    break;
                }
                x++;
            }
            x = x + 8;
            int ent = x;
            while (x < (ent + LargoLineaCeros))
            {
                b[index] = ListaDatos[x];
                index++;
                x++;
            }
            xi[0] = b[2];
            xi[1] = 0;
            xi[2] = 0;
            xi[3] = 0;
            ii = BitConverter.ToInt32(xi, 0);
            LargoLineaDatos = ii;

            // Same count rule as ImportaBinario6F: whole records before the last six bytes.
            CantLineas = (ListaDatos.Count - x - 6) / LargoLineaDatos;
            perdiosats = 0;
        }

        /// <summary>
        /// Same record layout and check order as ImportaBinario6F.GetLine. Here linea is cleared at
        /// the start, so after an exception the returned text holds only what this call had
        /// appended.
        /// </summary>
        public string GetLine()
        {
            short iiRmc = 0;
            int ent = 0;
            linea = "";
            LATD = "";
            LOND = "";
            numlinea++;
            try
            {

                index = 0;
                ent = x;
                while (x < (ent + LargoLineaDatos))
                {
                    b[index] = ListaDatos[x];
                    index++;
                    x++;
                }



                //Chequea que el paquete no contenga ceros. Es un error. 
                if (CheckCeros(b) == false)
                {
                    error = true;
                    lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;
                    return "$$0,0";
                }
                //Chequea que el paquete no contenga todos 0xFF. Es un error.
                if (Check0xff(b) == false)
                {
                    error = true;
                    return "$$E,0";
                }
                error = false;



                if (CheckIntegrity(b) == false)
                {
                    error = true;
                    return errrrr;
                }



                // Bit 0 set gives 'A'; otherwise the char with code 0 is appended.
                s = Convert.ToChar(b[iiRmc] & 1); //Estado
                if (s == 1)
                {
                    s = 'A';
                }

                linea = linea + "$$" + s + ",";

                //Si hay perdida de conexion con los satelites lo informa una vez. 
                if (s != 'A')
                {
                    if (perdiosats == 0)
                    {
                        perdiosats = 1;
                        MessageBox.Show("Pérdida de satélites!");
                    }
                }

                //Chequea si la latitud es N o S y si la longitud E o W y lo guarda en las variables LATD, LOND.
                LATD = "N";
                LOND = "E";
                s = Convert.ToChar(b[iiRmc] & 4);
                if (s == 4)
                {
                    LOND = "W";
                }
                s = Convert.ToChar(b[iiRmc] & 8);
                if (s == 8)
                {
                    LATD = "S";
                }

                // Latitude and longitude are decoded as signed 32-bit values divided by 1,000,000,
                // then the two following fields as unsigned 16-bit values divided by 100.
                iiRmc++;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = b[iiRmc + 2];
                xi[3] = b[iiRmc + 3];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";
                linea = linea + LATD + ",";

                iiRmc += 4;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = b[iiRmc + 2];
                xi[3] = b[iiRmc + 3];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";
                linea = linea + LOND + ",";

                iiRmc += 4;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";

                iiRmc += 2;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";

                iiRmc += 2;

                // A raw rpm of 1 becomes 0; flag bit 1 (value 2) then forces the text "1".
                if (rpm == true)
                {
                    xi[0] = b[iiRmc];
                    xi[1] = b[iiRmc + 1];
                    xi[2] = 0;
                    xi[3] = 0;
                    ii = BitConverter.ToInt32(xi, 0);
                    if (ii == 1)
                    {
                        ii = 0;
                    }
                    srpm = ii.ToString();
                    iiRmc += 2;
                }
                else
                {
                    srpm = "0";
                }
                s = Convert.ToChar(b[0] & 2);
                if (s == 2)
                {
                    srpm = "1";
                }



                //Si tiene entradas ADS
                if (ads == true)
                {
                    // xi[1] to xi[3] are zeroed once here, and later steps rewrite only xi[0].
                    // Each of the nine values therefore stays a single byte from 0 to 255, but
                    // only while nothing else writes those xi bytes in between.
                    xi[0] = b[iiRmc];
                    xi[1] = 0;
                    xi[2] = 0;
                    xi[3] = 0;
                    ii = BitConverter.ToInt32(xi, 0);
                    sad0 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad1 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad2 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad3 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad4 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad5 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad6 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad7 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad8 = ii.ToString();
                    iiRmc++;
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
                    sad8 = "0";
                }


                //Chequear si el equipo grabó por RUI, RMC o por RPM.
                grabopor = "";
                // The character literals '@' (code 64) and ' ' (code 32) test bits 6 and 5. Bit 4
                // is tested last and wins when several bits are set.
                s = Convert.ToChar(b[0] & 64);
                if (s == '@')
                {
                    grabopor = "rui";
                }
                s = Convert.ToChar(b[0] & 32);
                if (s == ' ')
                {
                    grabopor = "rmc";
                }
                s = Convert.ToChar(b[0] & 16);
                if (s == 16)
                {
                    grabopor = "rpm";
                }





                // Produces 18 fields, with a trailing comma after the last one.
                linea = linea + sad0 + "," + sad1 + "," + sad2 + "," + sad3 + "," + sad4 + "," + sad5 + ","
                    + sad6 + "," + sad7 + "," + sad8 + "," + srpm + "," + grabopor + ",";

                // Lets the message loop handle pending window messages after each decoded record.
                // It runs only on the success path, not for records rejected by the checks.
                Application.DoEvents();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());

            }


            return linea;

        }


        /// <summary>
        /// XOR of bytes 0 to n-2 against byte n-1, read from the field b. On a mismatch it sets
        /// "$$CS" and lineatotal.
        /// </summary>
        bool CheckIntegrity(byte[] datos)
        {
            byte cs = 0;
            int i;
            for (i = 0; i < (LargoLineaDatos - 1); i++)
            {
                cs ^= b[i];
            }

            if (cs != b[LargoLineaDatos - 1])
            {
                errrrr = "$$CS";
                lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fails only if all n bytes are zero, and records lineatotal on failure.
        /// </summary>
        bool CheckCeros(byte[] datos)
        {
            int cantceros = 0;
            for (int i = 0; i < LargoLineaDatos; i++)
            {
                if (datos[i] == 0)
                {
                    cantceros++;
                }
            }
            if (cantceros < LargoLineaDatos)
            {
                return true;
            }
            else
            {
                lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;
                return false;
            }
        }

        /// <summary>
        /// Fails only if all n bytes are 0xFF.
        /// </summary>
        bool Check0xff(byte[] datos)
        {
            int cantff = 0;
            for (int i = 0; i < LargoLineaDatos; i++)
            {
                if (datos[i] == 255)
                {
                    cantff++;
                }
            }
            if (cantff < LargoLineaDatos)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }



    /// <summary>
    /// Layout whose rpm flag comes from a "$GPADQ" sentence and whose ads flag comes from a "$GPON"
    /// sentence. Records carry six analog bytes, and GetLine keeps the line and hemisphere letters
    /// in locals.
    /// </summary>
    public class ImportaBinario4E//4Eto
    {
        public string ArchivoImportado;
        byte[] b = new byte[50];
        char s;
        int ii;
        Double dd;
        int index;
        byte[] xi = new byte[4];
        public int CantLineas;
        int x;
        int perdiosats;
        string errrrr = "";
        int lineatotal;
        bool rpm;
        bool ads;
        string srpm;
        string sad0;
        string sad1;
        string sad2;
        string sad3;
        string sad4;
        string sad5;
        int numlinea;

        List<Byte> ListaDatos = new List<Byte>();
        int LargoLineaDatos = 11;
        int LargoLineaCeros = 5;
        string grabopor = "";

        public ImportaBinario4E(string PATH)
        {
            //Lee el archivo y guarda los datos en la lista

            FileStream fs = new FileStream(PATH, FileMode.OpenOrCreate, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);
            x = 0;
            while (x < r.BaseStream.Length)
            {
                ListaDatos.Add(r.ReadByte());
                x++;
            }
            fs.Close();
            //Incia la lectura de los primeros %GPTXT
            x = 0;
            // Finds "$GPADQ", then uses the same three-comma walk as ImportaBinario5E: a first
            // character other than '0' in the fourth field sets rpm.
            while (x < ListaDatos.Count)
            {
                if (ListaDatos[x] == '$' && ListaDatos[x + 1] == 'G' && ListaDatos[x + 2] == 'P' && ListaDatos[x + 3] == 'A' &&
                    ListaDatos[x + 4] == 'D' && ListaDatos[x + 5] == 'Q')
                {
                    break;
                }
                x++;
            }
            while (ListaDatos[x] != ',')
            {
                x++;
            }
            x++;
            while (ListaDatos[x] != ',')
            {
                x++;
            }
            x++;
            while (ListaDatos[x] != ',')
            {
                x++;
            }
            x++;
            if (ListaDatos[x] != '0')
            {
                rpm = true;
            }
            ///Chequea si es compatible ADS.
            x = 0;
            // Finds the five-character "$GPON" tag. The checks below read the bytes at offsets 6,
            // 8, 10, 12, 14 and 16 from its start, and a '1' at any of them sets ads.
            while (x < ListaDatos.Count)
            {
                if (ListaDatos[x] == '$' && ListaDatos[x + 1] == 'G' && ListaDatos[x + 2] == 'P' && ListaDatos[x + 3] == 'O' &&
                    ListaDatos[x + 4] == 'N')
                {
                    break;
                }
                x++;
            }
            if (ListaDatos[x + 6] == '1')
            {
                ads = true;
            }
            if (ListaDatos[x + 8] == '1')
            {
                ads = true;
            }
            if (ListaDatos[x + 10] == '1')
            {
                ads = true;
            }
            if (ListaDatos[x + 12] == '1')
            {
                ads = true;
            }
            if (ListaDatos[x + 14] == '1')
            {
                ads = true;
            }
            if (ListaDatos[x + 16] == '1')
            {
                ads = true;
            }
            //Incia la lectura del primer GPDTX.
            x = 0;
            // Same marker search and record-length block as the other classes, leaving x on the
            // first record.
            while (x < ListaDatos.Count)
            {
                if (ListaDatos[x] == '[' && ListaDatos[x + 1] == 'D' && ListaDatos[x + 2] == 'A' && ListaDatos[x + 3] == 'T' &&
                    ListaDatos[x + 4] == 'A' && ListaDatos[x + 5] == ']')
                {
                    break;
                }
                x++;
            }
            x = x + 8;
            int ent = x;
            while (x < (ent + LargoLineaCeros))
            {
                b[index] = ListaDatos[x];
                index++;
                x++;
            }
            xi[0] = b[2];
            xi[1] = 0;
            xi[2] = 0;
            xi[3] = 0;
            ii = BitConverter.ToInt32(xi, 0);
            LargoLineaDatos = ii;

            CantLineas = (ListaDatos.Count - x - 6) / LargoLineaDatos;
            perdiosats = 0;
        }

        /// <summary>
        /// Same checks and field decoding as ImportaBinario5E.GetLine, but with six analog values,
        /// so a full line has 15 fields.
        /// </summary>
        public string GetLine()
        {
            short iiRmc = 0;
            int ent = 0;
            string linea = "";
            string LATD = "";
            string LOND = "";

            numlinea++;
            try
            {

                index = 0;
                ent = x;
                while (x < (ent + LargoLineaDatos))
                {
                    b[index] = ListaDatos[x];
                    index++;
                    x++;
                }



                //Chequea que el paquete no contenga ceros. Es un error. 
                if (CheckCeros(b) == false)
                {
                    // Only this path and the checksum failure set lineatotal; this class keeps no
                    // error flag.
                    lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;
                    return "$$0,0";
                }
                //Chequea que el paquete no contenga todos 0xFF. Es un error.
                if (Check0xff(b) == false)
                {
                    return "$$E,0";
                }


                if (CheckIntegrity(b) == false)
                {
                    return errrrr;
                }



                // Bit 0 set gives 'A'; otherwise the char with code 0 is appended.
                s = Convert.ToChar(b[iiRmc] & 1); //Estado
                if (s == 1)
                {
                    s = 'A';
                }

                linea = linea + "$$" + s + ",";

                //Si hay perdida de conexion con los satelites lo informa una vez. 
                if (s != 'A')
                {
                    if (perdiosats == 0)
                    {
                        perdiosats = 1;
                        MessageBox.Show("Pérdida de satélites!");
                    }
                }

                //Chequea si la latitud es N o S y si la longitud E o W y lo guarda en las variables LATD, LOND.
                LATD = "N";
                LOND = "E";
                s = Convert.ToChar(b[iiRmc] & 4);
                if (s == 4)
                {
                    LOND = "W";
                }
                s = Convert.ToChar(b[iiRmc] & 8);
                if (s == 8)
                {
                    LATD = "S";
                }

                iiRmc++;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = b[iiRmc + 2];
                xi[3] = b[iiRmc + 3];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";
                linea = linea + LATD + ",";

                iiRmc += 4;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = b[iiRmc + 2];
                xi[3] = b[iiRmc + 3];
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 1000000;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";
                linea = linea + LOND + ",";

                iiRmc += 4;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";

                iiRmc += 2;
                xi[0] = b[iiRmc];
                xi[1] = b[iiRmc + 1];
                xi[2] = 0;
                xi[3] = 0;
                ii = BitConverter.ToInt32(xi, 0);
                dd = Convert.ToDouble(ii) / 100;
                linea = linea + dd.ToString(CultureInfo.InvariantCulture) + ",";

                iiRmc += 2;

                // Present only when the "$GPADQ" field enabled rpm. When it is missing, the analog
                // bytes start two bytes earlier.
                if (rpm == true)
                {
                    xi[0] = b[iiRmc];
                    xi[1] = b[iiRmc + 1];
                    xi[2] = 0;
                    xi[3] = 0;
                    ii = BitConverter.ToInt32(xi, 0);
                    if (ii == 1)
                    {
                        ii = 0;
                    }
                    srpm = ii.ToString();
                    iiRmc += 2;
                }
                else
                {
                    srpm = "0";
                }
                s = Convert.ToChar(b[0] & 2);
                if (s == 2)
                {
                    srpm = "1";
                }



                //Si tiene entradas ADS
                if (ads == true)
                {
                    // As in ImportaBinario5E, xi[1] to xi[3] stay zero after this block, so each
                    // of the six values reads a single byte from 0 to 255.
                    xi[0] = b[iiRmc];
                    xi[1] = 0;
                    xi[2] = 0;
                    xi[3] = 0;
                    ii = BitConverter.ToInt32(xi, 0);
                    sad0 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad1 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad2 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad3 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad4 = ii.ToString();
                    iiRmc++;
                    xi[0] = b[iiRmc];
                    ii = BitConverter.ToInt32(xi, 0);
                    sad5 = ii.ToString();
                    iiRmc++;
                }
                else
                {
                    sad0 = "0";
                    sad1 = "0";
                    sad2 = "0";
                    sad3 = "0";
                    sad4 = "0";
                    sad5 = "0";
                }


                //Chequear si el equipo grabó por RUI, RMC o por RPM.
                grabopor = "";
                // The bits are tested in order 6, 5, 4, and the last match wins.
                s = Convert.ToChar(b[0] & 64);
                if (s == '@')
                {
                    grabopor = "rui";
                }
                s = Convert.ToChar(b[0] & 32);
                if (s == ' ')
                {
                    grabopor = "rmc";
                }
                s = Convert.ToChar(b[0] & 16);
                if (s == 16)
                {
                    grabopor = "rpm";
                }





                linea = linea + sad0 + "," + sad1 + "," + sad2 + "," + sad3 + "," + sad4 + "," + sad5 + "," + srpm + "," + grabopor + ",";

                // Runs only for records that pass every check.
                Application.DoEvents();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());

            }


            return linea;

        }


        /// <summary>
        /// XOR of bytes 0 to n-2 must equal byte n-1. The method reads the field b rather than its
        /// parameter.
        /// </summary>
        bool CheckIntegrity(byte[] datos)
        {
            byte cs = 0;
            int i;
            for (i = 0; i < (LargoLineaDatos - 1); i++)
            {
                cs ^= b[i];
            }

            if (cs != b[LargoLineaDatos - 1])
            {
                errrrr = "$$CS";
                lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;

                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false only when every byte of the record is zero.
        /// </summary>
        bool CheckCeros(byte[] datos)
        {
            int cantceros = 0;
            for (int i = 0; i < LargoLineaDatos; i++)
            {
                if (datos[i] == 0)
                {
                    cantceros++;
                }
            }
            if (cantceros < LargoLineaDatos)
            {
                return true;
            }
            else
            {
                lineatotal = (numlinea * LargoLineaDatos) - LargoLineaDatos;
                return false;
            }
        }

        /// <summary>
        /// Returns false only when every byte of the record is 0xFF.
        /// </summary>
        bool Check0xff(byte[] datos)
        {
            int cantff = 0;
            for (int i = 0; i < LargoLineaDatos; i++)
            {
                if (datos[i] == 255)
                {
                    cantff++;
                }
            }
            if (cantff < LargoLineaDatos)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
