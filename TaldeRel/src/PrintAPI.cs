/*
 * Builds ZPL label fragments and sends them to a Zebra printer over Bluetooth, reshaping Arabic
 * text for the printer first. printBox and printText return ZPL strings that a caller joins into
 * one message. printString opens a connection to the given MAC and checks that the printer is
 * ready. It then writes that message, a settings format, and either a logo image or a format with
 * an empty field, and closes the connection. Arabic text goes through getHexString, which walks
 * the string from its end and picks each letter's form with getShape and the getInitial, getMedial
 * and getFinal tables. It emits hex escapes that the ^FH command in each field lets the printer
 * decode.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
public class PrintAPI
{
    /// <summary>
    /// Application context, used only to show the error toast in printString.
    /// </summary>
    Context Context = Android.App.Application.Context;
    IDiscoveredPrinter selectedPrinter;
    List<IDiscoveredPrinter> printerList = new List<IDiscoveredPrinter>();
    /// <summary>
    /// msg and logo are overwritten on every printString call, so two calls on the same instance
    /// share them.
    /// </summary>
    string msg;
    byte[] logo;

    /// <summary>
    /// Letters that join to the letter after them. canBeConnected tests membership here, and
    /// getInitial and getMedial list exactly these letters.
    /// </summary>
    string connectedChars = "ئبتثجحخسشصضطظعغفقكلمنهي";
    /// <summary>
    /// The characters that getHexString and getShape treat as Arabic letters. getFinal has a case
    /// for each of them, and every character outside this set is copied through unchanged.
    /// </summary>
    string arabicChars = "اأإآىبتثجحخدذرزسشصضطظعغفقكلمنهويئؤة";
    /// <summary>
    /// Returns a ZPL graphic box at field origin x,y. For example, printBox(0,0,100,50,2) gives
    /// ^FO0,0^GB100,50,2^FS.
    /// </summary>
    public string printBox(int x, int y, int width, int height, int borderWidth)
    {
        string label = "^FO" + x + "," + y + "^GB" + width + "," + height + "," + borderWidth + "^FS";
        return label;
    }
    public string printText(int x, int y, int length, string align, string fontWeight, string lang, string text)
    {
       
        // Only lang "ar" is reshaped, and any other value passes the text through as given. ^FH is
        // in every field, so an underscore in any text is read as the start of a hex escape.
        if (lang == "ar")
            {
            text = getHexString(text);

        }
        // Field block of width length with one line, default spacing and the given justification.
        // For example, printText(10,20,300,"C","N","en","Hi") gives
        // ^FO10,20^FB300,1,,C,^FH^FDHi^FS.
        string label = "^FO" + x + "," + y + "^FB" + length + ",1,," + align + ",^FH^FD" + text + "^FS";
        // Bold is produced by printing the same field twice more, shifted one dot right and one
        // dot down, so the strokes overprint and look thicker. Any fontWeight other than "B" gives
        // a single copy.
        if (fontWeight == "B")
        {
            // Each extra copy repeats ^FH, so hex escapes from getHexString decode in all three
            // fields.
            label = label + "^FO" + (x + 1) + "," + y + "^FB" + length + ",1,," + align + ",^FH^FD" + text + "^FS" + "^FO" + x + "," + (y + 1) + "^FB" + length + ",1,," + align + ",^FH^FD" + text + "^FS";
        }
        return label;
    }
    /// <summary>
    /// Returns true only when the message and the image step were sent without an exception. It
    /// returns false when the printer reports not ready or when any call throws, in which case the
    /// exception message is shown as a long toast.
    /// </summary>
    public bool printString(string message,byte[] Pic, String mac)
    {
        msg = message;
        logo = Pic;
        // The descriptor "BT:" followed by the MAC selects a Bluetooth connection.
        IConnection someBluetoothConnection = ConnectionBuilder.Current.Build("BT:" + mac);
            try
            {                
                someBluetoothConnection.Open();

                // Returns before anything is written if the printer is not ready. The finally
                // block still closes the open connection.
                if (!PreCheckPrinterStatus(someBluetoothConnection))
                {
                    return false;
                }

                // Send data to the printer as a byte array.
                someBluetoothConnection.Write(System.Text.Encoding.UTF8.GetBytes(msg));


                // Sent after the message: one format sets continuous media tracking and a label
                // length of 140 dots, and a second saves the current settings on the printer.
                someBluetoothConnection.Write(System.Text.Encoding.UTF8.GetBytes("^XA^MNN^LL140^XZ^XA^JUS^XZ"));
             

                // With a logo, the bytes are decoded to a bitmap and printed through a printer
                // object on the same open connection, using fixed position and size arguments.
                if (logo!=null)
                {
                    var bitmap = BitmapFactory.DecodeByteArray(logo, 0, logo.Length);
                    IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(someBluetoothConnection);
                    printer.PrintImage(bitmap, 0, 10, 500, 120, false);
                    
                }
                else
                {
                    // Without a logo, a format whose field data is empty is sent instead.
                    someBluetoothConnection.Write(System.Text.Encoding.UTF8.GetBytes("^XA^CFA,30^FO50,90^FD^FS^XZ"));
                }


                return true;
            }
            catch (Exception e)
            {
                Android.Widget.Toast.MakeText(Context, e.Message, Android.Widget.ToastLength.Long).Show();

            return false;
            }
            finally
            {
                // Closes only while still connected, so a failed Open leaves nothing to close.
                if (someBluetoothConnection.IsConnected)
                {
                    someBluetoothConnection.Close();
                }
            }
        
    }

    /// <summary>
    /// Splits input at spaces into two rows, filling the first row greedily with words; every
    /// remaining word goes to the second row with no length limit.
    /// </summary>
    public string[] TwoRows(string input,int length)
    {
        string[] output = new string[2];
        // Input that fits within length, or that has no space, stays whole in the first row and
        // the second row is empty. This means a single word longer than length is returned
        // unsplit.
        if(input.Length <= length || input.Split(' ').Length==1)
        {
            output[0] = input;
            output[1] = "";
        }
        else
        {
            string[] names = input.Split(' ');
            string row1 = "";
            int row1_Index = 0;
            // The check counts the spaces already added but not the one after the new word, so the
            // row can end one character past length. For TwoRows("ab cd ef",5): 0+2 fits giving
            // "ab ", 3+2=5 fits giving "ab cd ", 6+2=8 stops, so the rows are "ab cd " and "ef ".
            while (row1.Length + names[row1_Index].Length <= length && row1_Index<names.Length)
            {               
                row1 = row1 + names[row1_Index];
                row1 = row1 + " ";
                row1_Index++;
            }
            string row2 = "";
            // Collects every word from row1_Index onward, each followed by a space.
            for(int i = row1_Index; i < names.Length; i++)
            {
                row2 = row2 + names[i];
                row2 = row2 + " ";
            }
            output[0] = row1;
            output[1] = row2;
        }
       
        return output;


    }



    /// <summary>
    /// The contextual form getShape picks for a letter. In getHexString, NoConnected leaves the
    /// character unchanged.
    /// </summary>
    public enum Shape
    {
        NoConnected,
        Initial,
        Middle,
        Final
    }

    /// <summary>
    /// Builds a printer object on the connection and returns its ready-to-print flag, so the
    /// connection must already be open.
    /// </summary>
    public bool PreCheckPrinterStatus(IConnection connection)
    {
        
        IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(connection);
        IPrinterStatus printerStatus = printer.CurrentStatus;

        if (!printerStatus.IsReadyToPrint)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Re-reads the status without pause or retry limit while formats remain in the receive buffer
    /// and the printer stays ready. It then returns whether the printer is ready, so a printer that
    /// stops being ready ends the wait with false.
    /// </summary>
    public bool PostPrintCheckStatus(IConnection connection)
    {
        IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(connection);
        IPrinterStatus printerStatus = printer.CurrentStatus;

        while (printerStatus.NumberOfFormatsInReceiveBuffer > 0 && printerStatus.IsReadyToPrint)
        {
            printerStatus = printer.CurrentStatus;
        }

        if (!printerStatus.IsReadyToPrint)
        {
            return false;
        }


        return true;
    }

    /// <summary>
    /// Converts a string to printer text in visual order by scanning from the last character back.
    /// Each Arabic letter is appended as the hex escape of its contextual form, so Arabic comes out
    /// reversed. Each run of other characters is gathered in temp and flushed in its own order.
    /// Strings of length 0 or 1 are returned unchanged.
    /// </summary>
    public string getHexString(string msg)
    {
        string result = "";
        string temp = "";
        if (msg.Length<=1)
        {
            result = msg;
        }
        else
        {
            for (int i = msg.Length - 1; i >= 0; i--)
            {
                if (!(arabicChars.Contains(msg[i].ToString())))
                {
                    // temp is built by prepending, so a run such as "12" read backwards stays
                    // "12". At index 0 the run is flushed here, because no Arabic letter before it
                    // will flush it.
                    temp = msg[i].ToString() + temp;
                    if (i == 0)
                    {
                        result = result + temp;
                    }

                }
                else
                {
                    // Writes the pending run of other characters that lay after this letter, then
                    // the letter itself, so the run keeps its internal order while its place
                    // relative to the Arabic letters is reversed.
                    result = result + temp;
                    temp = "";
                    if (i == 0)
                    {
                        // At the start the previous character is taken as a space, so the first
                        // letter is either initial or left raw; msg[i+1] exists because the length
                        // is at least 2. For "من", ن is handled first, as a last letter after the
                        // joining م, and gets its final form; then م gets its initial form here.
                        if (getShape(msg[i], ' ', msg[i + 1]) == Shape.Initial)
                        {
                            result = result + getInitial(msg[i]);
                        }
                        else
                        {
                            result = result + msg[i].ToString();
                        }
                    }
                    else if (i > 0 && i < msg.Length - 1)
                    {
                        // A lam followed by one of four alef forms is written as one escape. One
                        // variant is used when the letter before the lam joins forward, another
                        // when it does not or there is none. The extra i-- makes the loop skip the
                        // lam, which this escape already covers.
                        if (msg[i - 1] == 'ل' && (msg[i] == 'ا' || msg[i] == 'أ' || msg[i] == 'آ' || msg[i] == 'إ'))
                        {
                            // msg[i-2] can only be read from index 2 on. At index 1 the lam is the
                            // first character, so the unjoined variant is chosen.
                            if (i >= 2)
                            {
                                if (canBeConnected(msg[i - 2]))
                                {

                                    if (msg[i] == 'ا')
                                    {
                                        result = result + "_EF_BB_BC";
                                        i--;
                                        continue;
                                    }
                                    else if (msg[i] == 'أ')
                                    {
                                        result = result + "_EF_BB_B8";
                                        i--;
                                        continue;
                                    }
                                    else if (msg[i] == 'آ')
                                    {
                                        result = result + "_EF_BB_B6";
                                        i--;
                                        continue;
                                    }
                                    else if (msg[i] == 'إ')
                                    {
                                        result = result + "_EF_BB_BA";
                                        i--;
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (msg[i] == 'ا')
                                    {
                                        result = result + "_EF_BB_BB";
                                        i--;
                                        continue;
                                    }
                                    else if (msg[i] == 'أ')
                                    {
                                        result = result + "_EF_BB_B7";
                                        i--;
                                        continue;
                                    }
                                    else if (msg[i] == 'آ')
                                    {
                                        result = result + "_EF_BB_B5";
                                        i--;
                                        continue;
                                    }
                                    else if (msg[i] == 'إ')
                                    {
                                        result = result + "_EF_BB_B9";
                                        i--;
                                        continue;
                                    }
                                }
                            }
                            else
                            {
                                if (msg[i] == 'ا')
                                {
                                    result = result + "_EF_BB_BB";
                                    i--;
                                    continue;
                                }
                                else if (msg[i] == 'أ')
                                {
                                    result = result + "_EF_BB_B7";
                                    i--;
                                    continue;
                                }
                                else if (msg[i] == 'آ')
                                {
                                    result = result + "_EF_BB_B5";
                                    i--;
                                    continue;
                                }
                                else if (msg[i] == 'إ')
                                {
                                    result = result + "_EF_BB_B9";
                                    i--;
                                    continue;
                                }
                            }
                        }

                            // Other inner letters take their form from both neighbours, and
                            // NoConnected writes the character unchanged.
                            if (getShape(msg[i], msg[i - 1], msg[i + 1]) == Shape.Initial)
                        {
                            result = result + getInitial(msg[i]);
                        }
                        else if (getShape(msg[i], msg[i - 1], msg[i + 1]) == Shape.Middle)
                        {
                            result = result + getMedial(msg[i]);
                        }
                        else if (getShape(msg[i], msg[i - 1], msg[i + 1]) == Shape.Final)
                        {
                            result = result + getFinal(msg[i]);
                        }
                        else
                        {
                            result = result + msg[i].ToString();
                        }
                    }
                    else if (i == msg.Length - 1)
                    {
                        // The last character applies the same lam-alef rule, with the index 2
                        // bound check folded into each conditional.
                        if (msg[i - 1] == 'ل' && (msg[i] == 'ا' || msg[i] == 'أ' || msg[i] == 'آ' || msg[i] == 'إ'))
                        {
                            if (msg[i] == 'ا')
                            {
                                result = result + (i >= 2 && canBeConnected(msg[i - 2]) ? "_EF_BB_BC" : "_EF_BB_BB");
                                i--;
                                continue;
                            }
                            else if (msg[i] == 'أ')
                            {
                                result = result + (i >= 2 && canBeConnected(msg[i - 2]) ? "_EF_BB_B8" : "_EF_BB_B7");
                                i--;
                                continue;
                            }
                            else if (msg[i] == 'آ')
                            {
                                result = result + (i >= 2 && canBeConnected(msg[i - 2]) ? "_EF_BB_B6" : "_EF_BB_B5");
                                i--;
                                continue;
                            }
                            else if (msg[i] == 'إ')
                            {
                                result = result + (i >= 2 && canBeConnected(msg[i - 2]) ? "_EF_BB_BA" : "_EF_BB_B9");
                                i--;
                                continue;
                            }
                        }
                        // A last letter has no next neighbour, so it takes its final form when the
                        // letter before it joins forward and stays raw otherwise. For example, in
                        // "با" the ا follows ب and gets its final form.
                        if (canBeConnected(msg[i - 1]))
                        {
                            result = result + getFinal(msg[i]);
                        }
                        else
                        {
                            result = result + msg[i].ToString();
                        }

                    }

                }

            }
        }

        return result;
    }


    /// <summary>
    /// Picks a letter's form: initial if it joins forward but the previous letter does not, medial
    /// if both join, final if the previous joins and the letter or the next does not, else
    /// unconnected. A space counts as a break on either side.
    /// </summary>
    public Shape getShape(char x, char prev, char next)
    {
        if (prev == ' ' || !canBeConnected(prev))
        {
            if (canBeConnected(x) && next != ' ')
            {

                // Initial and Middle both also require next to be an Arabic letter, so a digit or
                // Latin character after x ends the join.
                if (arabicChars.Contains(next.ToString()))
                    return Shape.Initial;
            }

        }
        // Example: ب between م and ا is Middle, because ا only needs to be Arabic, not to join
        // forward.
        if (canBeConnected(prev) && canBeConnected(x) && next != ' ')
        {
            if (arabicChars.Contains(next.ToString()))
                return Shape.Middle;
        }


        // Example: ب after م with a digit next passes neither earlier test, since the digit is not
        // Arabic. Here prev joins and next cannot, so the result is Final. A letter absent from
        // connectedChars can only be Final or NoConnected.
        if (canBeConnected(prev) && (!canBeConnected(x) || !canBeConnected(next) || next == ' '))
        {
            return Shape.Final;
        }
        else
        {
            return Shape.NoConnected;
        }



    }
    /// <summary>
    /// True only for letters in connectedChars. Spaces, digits and Arabic letters that do not join
    /// forward give false.
    /// </summary>
    public bool canBeConnected(char x)
    {
        if (connectedChars.Contains(x.ToString()))
            return true;
        return false;
    }


    /// <summary>
    /// Maps a letter to the hex escape of its final form. It covers every letter in arabicChars,
    /// and any other character gives a single space.
    /// </summary>
    public string getFinal(char x)
    {
        switch (x)
        {
            case 'ئ':
                return "_EF_BA_8A";
            case 'ب':
                return "_EF_BA_90";
            case 'ت':
                return "_EF_BA_96";
            case 'ث':
                return "_EF_BA_9A";
            case 'ج':
                return "_EF_BA_9E";
            case 'ح':
                return "_EF_BA_A2";
            case 'خ':
                return "_EF_BA_A6";
            case 'س':
                return "_EF_BA_B2";
            case 'ش':
                return "_EF_BA_B6";
            case 'ص':
                return "_EF_BA_BA";
            case 'ض':
                return "_EF_BA_BE";
            case 'ط':
                return "_EF_BB_82";
            case 'ظ':
                return "_EF_BB_86";
            case 'ع':
                return "_EF_BB_8A";
            case 'غ':
                return "_EF_BB_8E";
            case 'ف':
                return "_EF_BB_92";
            case 'ق':
                return "_EF_BB_96";
            case 'ك':
                return "_EF_BB_9A";
            case 'ل':
                return "_EF_BB_9E";
            case 'م':
                return "_EF_BB_A2";
            case 'ن':
                return "_EF_BB_A6";
            case 'ه':
                return "_EF_BB_AA";
            case 'ي':
                return "_EF_BB_B2";

            case 'آ':
                return "_EF_BA_82";
            case 'أ':
                return "_EF_BA_84";
            case 'ؤ':
                return "_EF_BA_86";
            case 'إ':
                return "_EF_BA_88";
            case 'ا':
                return "_EF_BA_8E";
            case 'ة':
                return "_EF_BA_94";
            case 'د':
                return "_EF_BA_AA";
            case 'ذ':
                return "_EF_BA_AC";
            case 'ر':
                return "_EF_BA_AE";
            case 'ز':
                return "_EF_BA_B0";
            case 'و':
                return "_EF_BB_AE";
            case 'ى':
                return "_EF_BB_B0";


            default:
                return " ";
        }
    }
    /// <summary>
    /// Covers only the letters of connectedChars, which are the only ones getShape can call
    /// Initial. Any other character gives a space.
    /// </summary>
    public string getInitial(char x)
    {
        switch (x)
        {
            case 'ئ':
                return "_EF_BA_8B";
            case 'ب':
                return "_EF_BA_91";
            case 'ت':
                return "_EF_BA_97";
            case 'ث':
                return "_EF_BA_9B";
            case 'ج':
                return "_EF_BA_9F";
            case 'ح':
                return "_EF_BA_A3";
            case 'خ':
                return "_EF_BA_A7";
            case 'س':
                return "_EF_BA_B3";
            case 'ش':
                return "_EF_BA_B7";
            case 'ص':
                return "_EF_BA_BB";
            case 'ض':
                return "_EF_BA_BF";
            case 'ط':
                return "_EF_BB_83";
            case 'ظ':
                return "_EF_BB_87";
            case 'ع':
                return "_EF_BB_8B";
            case 'غ':
                return "_EF_BB_8F";
            case 'ف':
                return "_EF_BB_93";
            case 'ق':
                return "_EF_BB_97";
            case 'ك':
                return "_EF_BB_9B";
            case 'ل':
                return "_EF_BB_9F";
            case 'م':
                return "_EF_BB_A3";
            case 'ن':
                return "_EF_BB_A7";
            case 'ه':
                return "_EF_BB_AB";
            case 'ي':
                return "_EF_BB_B3";
            default:
                return " ";
        }

    }
    /// <summary>
    /// Covers the same letters as getInitial, since getShape returns Middle only for letters that
    /// join forward. Any other character gives a space.
    /// </summary>
    public string getMedial(char x)
    {
        switch (x)
        {
            case 'ئ':
                return "_EF_BA_8C";
            case 'ب':
                return "_EF_BA_92";
            case 'ت':
                return "_EF_BA_98";
            case 'ث':
                return "_EF_BA_9C";
            case 'ج':
                return "_EF_BA_A0";
            case 'ح':
                return "_EF_BA_A4";
            case 'خ':
                return "_EF_BA_A8";
            case 'س':
                return "_EF_BA_B4";
            case 'ش':
                return "_EF_BA_B8";
            case 'ص':
                return "_EF_BA_BC";
            case 'ض':
                return "_EF_BB_80";
            case 'ط':
                return "_EF_BB_84";
            case 'ظ':
                return "_EF_BB_88";
            case 'ع':
                return "_EF_BB_8C";
            case 'غ':
                return "_EF_BB_90";
            case 'ف':
                return "_EF_BB_94";
            case 'ق':
                return "_EF_BB_98";
            case 'ك':
                return "_EF_BB_9C";
            case 'ل':
                return "_EF_BB_A0";
            case 'م':
                return "_EF_BB_A4";
            case 'ن':
                return "_EF_BB_A8";
            case 'ه':
                return "_EF_BB_AC";
            case 'ي':
                return "_EF_BB_B4";
            default:
                return " ";
        }

    }


}
