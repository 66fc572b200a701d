// Stand-in for the GsmComm library and a GSM/3G modem: the members cSms3G calls. The port name
// names a folder that stands for the modem: each PDU sent is appended to its file outbox.txt (as
// hex, one line each); a file sim-pin there holds the PIN the SIM asks for, and unlocked records
// that it was entered. SMS-SUBMIT PDUs are built for real, in the GSM 7-bit alphabet or UCS-2.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GsmComm.Interfaces;
using GsmComm.PduConverter;

namespace GsmComm.Interfaces
{
    public enum PinStatus
    {
        Ready,
        SimPin,
    }
}

namespace GsmComm.GsmCommunication
{
    public class CommException : Exception
    {
        public CommException(string message) : base(message)
        {
        }
    }

    public class GsmCommMain
    {
        readonly string port;
        bool open;

        public GsmCommMain(string portName, int baudRate, int timeout)
        {
            port = portName;
        }

        public void Open()
        {
            if (!Directory.Exists(port)) throw new CommException(string.Format("No modem on port {0}.", port));
            open = true;
        }

        public bool IsOpen()
        {
            return open;
        }

        public void Close()
        {
            open = false;
        }

        string Modem(string file)
        {
            if (!open) throw new InvalidOperationException("Port not open.");
            return Path.Combine(port, file);
        }

        public PinStatus GetPinStatus()
        {
            return !File.Exists(Modem("sim-pin")) || File.Exists(Modem("unlocked")) ? PinStatus.Ready : PinStatus.SimPin;
        }

        public void EnterPin(string pin)
        {
            if (File.ReadAllText(Modem("sim-pin")).Trim() != pin) throw new CommException("+CME ERROR: 16 (incorrect password)");
            File.WriteAllText(Modem("unlocked"), "");
        }

        public void SendMessage(OutgoingSmsPdu pdu)
        {
            if (GetPinStatus() != PinStatus.Ready) throw new CommException("+CME ERROR: 11 (SIM PIN required)");
            File.AppendAllText(Modem("outbox.txt"), pdu + Environment.NewLine);
        }
    }
}

namespace GsmComm.PduConverter
{
    /// <summary>An SMS-SUBMIT PDU; ToString gives it in hex, as the modem takes it.</summary>
    public class OutgoingSmsPdu
    {
        readonly byte[] data;

        public OutgoingSmsPdu(byte[] data)
        {
            this.data = data;
        }

        public override string ToString()
        {
            return string.Concat(data.Select(b => b.ToString("X2")));
        }
    }
}

namespace GsmComm.PduConverter.SmartMessaging
{
    public static class SmartMessageFactory
    {
        // GSM 03.38 default alphabet and its extension table (escape 0x1B).
        const string Basic = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\x1bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";
        const string Extension = "\f^{}\\[~]|€";
        const string ExtensionCodes = "\x0a\x14\x28\x29\x2f\x3c\x3d\x3e\x40\x65";
        static int reference;

        /// <summary>
        /// The text as one message, or as concatenated parts when it does not fit one. Without
        /// unicode a character outside the GSM alphabet throws.
        /// </summary>
        public static OutgoingSmsPdu[] CreateConcatTextMessage(string userDataText, bool unicode, string destinationAddress)
        {
            // septets (GSM) or bytes (UCS-2): 160 / 140 in one message, 153 / 134 in each part
            List<List<byte>> units = unicode ? Ucs2Units(userDataText) : GsmUnits(userDataText);
            int single = unicode ? 140 : 160, part = unicode ? 134 : 153;
            if (units.Sum(u => u.Count) <= single)
            {
                return new[] { Pdu(destinationAddress, unicode, null, units.SelectMany(u => u).ToList()) };
            }
            List<List<byte>> parts = new List<List<byte>> { new List<byte>() };
            foreach (List<byte> u in units)
            {
                if (parts.Last().Count + u.Count > part) parts.Add(new List<byte>());
                parts.Last().AddRange(u);
            }
            byte refNo = (byte)(++reference);
            return parts.Select((p, i) => Pdu(destinationAddress, unicode, new byte[] { 0x00, 0x03, refNo, (byte)parts.Count, (byte)(i + 1) }, p)).ToArray();
        }

        // Each character as its septets (two for the extension table).
        static List<List<byte>> GsmUnits(string text)
        {
            List<List<byte>> units = new List<List<byte>>();
            foreach (char c in text)
            {
                int basic = Basic.IndexOf(c), ext = Extension.IndexOf(c);
                if (c != '\x1b' && basic >= 0) units.Add(new List<byte> { (byte)basic });
                else if (ext >= 0) units.Add(new List<byte> { 0x1B, (byte)ExtensionCodes[ext] });
                else throw new ArgumentException(string.Format("The character '{0}' is not in the GSM alphabet.", c));
            }
            return units;
        }

        // Each character as its UTF-16 big-endian code units (a surrogate pair stays together).
        static List<List<byte>> Ucs2Units(string text)
        {
            List<List<byte>> units = new List<List<byte>>();
            for (int i = 0; i < text.Length; i++)
            {
                int len = char.IsHighSurrogate(text[i]) && i + 1 < text.Length ? 2 : 1;
                units.Add(Encoding.BigEndianUnicode.GetBytes(text.Substring(i, len)).ToList());
                i += len - 1;
            }
            return units;
        }

        static OutgoingSmsPdu Pdu(string number, bool unicode, byte[] header, List<byte> text)
        {
            List<byte> pdu = new List<byte> { 0x00, (byte)(header == null ? 0x11 : 0x51), 0x00 };
            string digits = number.TrimStart('+');
            pdu.Add((byte)digits.Length);
            pdu.Add((byte)(number.StartsWith("+") ? 0x91 : 0x81));
            string padded = digits.Length % 2 == 1 ? digits + "F" : digits;
            for (int i = 0; i < padded.Length; i += 2)
            {
                pdu.Add((byte)(Convert.ToByte(padded.Substring(i + 1, 1), 16) << 4 | Convert.ToByte(padded.Substring(i, 1), 16)));
            }
            // protocol identifier, data coding scheme, validity period (4 days)
            pdu.AddRange(new byte[] { 0x00, (byte)(unicode ? 0x08 : 0x00), 0xAA });
            byte[] udh = header == null ? new byte[0] : new[] { (byte)header.Length }.Concat(header).ToArray();
            if (unicode)
            {
                pdu.Add((byte)(udh.Length + text.Count));
                pdu.AddRange(udh);
                pdu.AddRange(text);
            }
            else
            {
                // The header takes whole septets; the text septets are packed after it.
                int fill = (7 - udh.Length * 8 % 7) % 7;
                int headerSeptets = (udh.Length * 8 + fill) / 7;
                pdu.Add((byte)(headerSeptets + text.Count));
                pdu.AddRange(udh);
                pdu.AddRange(Pack(text, fill));
            }
            return new OutgoingSmsPdu(pdu.ToArray());
        }

        static IEnumerable<byte> Pack(List<byte> septets, int fillBits)
        {
            List<byte> packed = new List<byte>();
            int acc = 0, bits = fillBits;
            foreach (byte s in septets)
            {
                acc |= s << bits;
                bits += 7;
                while (bits >= 8)
                {
                    packed.Add((byte)acc);
                    acc >>= 8;
                    bits -= 8;
                }
            }
            if (bits > 0) packed.Add((byte)acc);
            return packed;
        }
    }
}
