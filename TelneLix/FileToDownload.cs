/*
 * Holds one remote file's download state: its name, whether to download it, the server timestamp,
 * a local-difference flag and a highlight flag. The constructor reads the timestamp from fixed
 * character positions.
 */
using System;
namespace TelneLix
{
    class FileToDownload
    {
        public string FileName = "";
        public bool Download = false;
        public DateTime FileDate = DateTime.MinValue;
        public bool LocalDiff = false;
        public bool ServerHighlight = false;

        public FileToDownload(string iFileName, bool iDownload, string iServerDateTime, bool iLocalDiff, string iServerHighlight)
        {
            FileName = iFileName;
            Download = iDownload;
            try
            {
                // The fields are read from fixed positions: year 0–3, month 5–6, day 8–9, hour
                // 11–12, minute 14–15 and second 17–18. The separator characters between them are
                // ignored.
                int ano = MainMod.drint(iServerDateTime.Substring(0, 4));
                int mes = MainMod.drint(iServerDateTime.Substring(5, 2));
                int dia = MainMod.drint(iServerDateTime.Substring(8, 2));
                int hora = MainMod.drint(iServerDateTime.Substring(11, 2));
                int minuto = MainMod.drint(iServerDateTime.Substring(14, 2));
                int segundo = MainMod.drint(iServerDateTime.Substring(17, 2));
                // A short string or an invalid value throws inside this try block. FileDate then
                // stays MinValue, and ServerHighlight stays false because it is parsed later in
                // the same block.
                FileDate = new DateTime(ano,mes,dia,hora,minuto,segundo);
                bool tmp = false;
                // TryParse accepts "true" or "false" in any letter case. Any other text leaves tmp
                // false.
                bool.TryParse(iServerHighlight, out tmp);
                ServerHighlight = tmp;
            }
            catch (Exception) { }
            // This is set outside the try block, so it is applied even when the timestamp cannot
            // be parsed.
            LocalDiff = iLocalDiff;
        }
    }
}
