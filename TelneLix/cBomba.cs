/*
 * A plain data holder whose five settable properties start at the construction time, zero, or
 * empty strings rather than null.
 */
using System;

namespace TelneLix
{
    public class cBomba
    {
        public DateTime Data { get; set; }
        public int Nivel { get; set; }
        public int Tipo { get; set; }
        public string Chave { get; set; }
        public string Mensagem { get; set; }

        public cBomba()
        {
            // Local time, not UTC, fixed when the object is created.
            Data = DateTime.Now;
            Nivel = 0;
            Tipo = 0;
            Chave = "";
            Mensagem = "";
        }
    }
}
