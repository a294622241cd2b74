using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Calranex.Unity.Connection.CUDLI
{
    // Define RichTextControlExtensions class
    public static class RichTextControlExtensions
    {
        // Define constants for window messages
        private const int WM_SETREDRAW = 11;
        private const int EM_GETFIRSTVISIBLELINE = 206;
        private const int EM_GETLINECOUNT = 186;
        private const int EM_LINESCROLL = 182;

        // Import functions from user32.dll
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int SendMessage(nint hwnd, int message, int line, int zero);

        [DllImport("user32.dll", EntryPoint = "SendMessageA", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern long SendMessageLong(nint hwnd, long wMsg, long wParam, long lParam);

        // Method to lock the drawing of a control
        public static void LockDrawing(nint handle)
        {
            // wParam 0 turns redrawing off, and the control stays frozen until UnlockDrawing is
            // called, so every lock needs a matching unlock.
            SendMessage(handle, WM_SETREDRAW, 0, 0);
        }

        // Method to unlock the drawing of a control
        public static void UnlockDrawing(nint handle)
        {
            // wParam 1 turns redrawing back on. Changes made while the control was locked show on
            // its next repaint.
            SendMessage(handle, WM_SETREDRAW, 1, 0);
        }

        // Method to get the first visible line of a control
        public static long lGetTopLine(nint Handle)
        {
            // The result is the zero-based index of the line at the top of the view.
            return SendMessage(Handle, EM_GETFIRSTVISIBLELINE, 0, 0);
        }

        // Method to go to a specific line in a control
        public static void GoToLine(long LineNo, nint Handle)
        {
            // Any exception is swallowed here, including the OverflowException Convert.ToInt32
            // throws if the scroll distance is outside the int range.
            try
            {
                long lcount;
                // EM_LINESCROLL scrolls by a relative amount. For example, with the top line at 10
                // and LineNo 25, it scrolls 15 lines down; LineNo 4 gives -6 and scrolls up.
                long currTopLine;

                // Get the total number of lines in the control
                lcount = SendMessage(Handle, EM_GETLINECOUNT, 0, 0);
                // Get the first visible line in the control
                currTopLine = SendMessage(Handle, EM_GETFIRSTVISIBLELINE, 0, 0);

                // If the line number is greater than the total number of lines, set it to the last line
                if (LineNo > lcount)
                {
                    // Clamping keeps the scroll distance from reaching past the last line.
                    LineNo = lcount;
                }

                // Scroll to the specified line
                SendMessage(Handle, EM_LINESCROLL, 0, System.Convert.ToInt32(LineNo - currTopLine));
            }
            catch
            {
                // Do nothing if an exception occurs
            }
        }

        // Method to colorize specific words in a RichTextBox control
        public static void ColorizeRichText(ref RichTextBox pRTEControl, Color pColor, params String[] pWordsToMatch)
        {
            foreach (string sString in pWordsToMatch)
            {
                int startindex = 0;

                // Find returns -1 when no further match exists, which ends the loop for this word.
                while (startindex >= 0)
                {
                    // Find the index of the word in the control
                    startindex = pRTEControl.Find(sString, startindex, pRTEControl.Text.Length, RichTextBoxFinds.None);
                    if (startindex >= 0)
                    {
                        // Set the selection start and length
                        pRTEControl.SelectionStart = startindex;
                        // The selection spans exactly the matched word, so only that word gets
                        // pColor.
                        pRTEControl.SelectionLength = sString.Length;
                        // Set the color of the selected text
                        pRTEControl.SelectionColor = pColor;
                        // Move the start index to the next character
                        startindex += 1;
                    }
                }
            }
        }
    }
}
