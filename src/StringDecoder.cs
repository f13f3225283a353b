/*
 * Turns encoded text back into plain strings, either by inverting each character's low byte or by
 * reading Base64 as UTF-16 bytes; the other members hold no state.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Runtime.CompilerServices;

internal class StringDecoder
{
    internal static void Initialize(bool enabled)
    {
    }

    internal static string DecodeInverted(string encoded)
    {
        string text = "";
        for (int i = 0; i < encoded.Length; i++)
        {
            // The cast to byte drops any high byte, so 'A' (65) becomes char 190.
            text = text + (char)(255 - (int)((byte)encoded[i]));
        }
        return text;
    }

    internal static string DecodeBase64(string encoded)
    {
        // Throws FormatException on input that is not valid Base64.
        byte[] array = System.Convert.FromBase64String(encoded);
        // Uses little-endian UTF-16, so every two bytes make one character.
        string result = System.Text.Encoding.Unicode.GetString(array, 0, array.Length);
        return (result);
    }

    internal static int GetStatus()
    {
        return 0;
    }

    internal static object GetState()
    {
        return null;
    }

    internal static void Reset()
    {
    }
}
