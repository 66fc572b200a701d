/*
 * Sends SMS through a serial GSM modem using GsmComm, exposed to COM. Init opens the connection
 * and SetPin unlocks the SIM if needed. SendSMS splits text into concatenated PDUs and sends them,
 * and SMSNumber reports the part count without sending. All methods share the comm field, so Init
 * must run before SetPin, SMSNumber's callers' sends or SendSMS, and Terminate closes it.
 */
using System;
using System.Runtime.InteropServices;
using GsmComm.GsmCommunication;
using System.IO.Ports;
using GsmComm.Interfaces;
using GsmComm.PduConverter;
using GsmComm.PduConverter.SmartMessaging;

namespace TelneLix
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("08A55FC6-8B8D-4169-87F1-0F10826CFCA8")]
    public class cSms3G:icSms3G
    {

        public bool IsOpen()
        {
            // Before Init has run there is no connection, so this reports false instead of
            // failing.
            if (comm is null)
                return false;

            return comm.IsOpen();
        }
        private string mport = "";
        public bool Init(string PortName, int BaudRate, int Timeout)
        {
            bool res = false;
            // Closing the previous connection first frees its serial port before a new one is
            // opened.
            if (!(comm is null))
            {
                if (comm.IsOpen())
                {
                    comm.Close();
                }
            }
            comm = new GsmCommMain(PortName, BaudRate, Timeout);
            try
            {
                comm.Open();
                // Settings are stored only after Open succeeds, so a failed Init leaves the
                // earlier values.
                mport = PortName;
                mbaudrate = BaudRate;
                mtimeout = Timeout;
                res = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            return res;
        }
        public bool SetPin(string Pin)
        {
            bool res = false;
            // A PIN is entered only when the SIM is not Ready; an already unlocked SIM still
            // returns true.
            if (!(comm.GetPinStatus() == PinStatus.Ready))
            {
                try
                {
                    comm.EnterPin(Pin);
                    res = true;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            else
            {
                res = true;
            }
            return res;
        }
        private int mbaudrate = 0;
        private int mtimeout = 0;
        private OutgoingSmsPdu[] BuildSMS(string Text, string PhoneNumber)
        {
            OutgoingSmsPdu[] smss = null;
            try
            {
                // The default alphabet is tried first; if that throws, the text is rebuilt as
                // Unicode.
                smss = SmartMessageFactory.CreateConcatTextMessage(Text, false, PhoneNumber);
            }
            catch
            {
                // Create a Unicode message
                smss = SmartMessageFactory.CreateConcatTextMessage(Text, true, PhoneNumber);
            }
            return smss;
        }
        public int SMSNumber(string Text, string PhoneNumber)
        {
            int res = BuildSMS(Text, PhoneNumber).Length;
            return res;
        }
        public bool SendSMS(string Text, string PhoneNumber)
        {
            try
            {
                var smss=BuildSMS(Text, PhoneNumber);
                // Parts go out in order, and a failure stops the loop after earlier parts were
                // already sent.
                foreach (var pdu in smss)
                {
                    comm.SendMessage(pdu);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return true;
        }
        GsmCommMain comm = null;
        public void Terminate()
        {
            if (comm is null)
                return;
            try
            {
                // Close errors are swallowed so Terminate never throws.
                comm.Close();
            }
            catch
            {
            }
        }


    }
}
