/*
 * A drop-down list whose items come from the Lista string, with a key stored beside each shown
 * text. Setting Lista rebuilds two parallel lists, aChaves and aTextos, fills Items with the texts
 * and selects the first key. Chave reads or selects an item by key. onSelClick reports the key of
 * the selected item when the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RallaTro
{
    #region eCombo

    public class eCombo : ComboBox
    {
        //Lista: chave1:texto1;chave2:texto2;...;chaveN:textoN

        #region propriedades
        public string Lista
        {
            get { return mLista; }
            set
            {
                // Each assignment rebuilds the keys, texts and Items from scratch.
                mLista = value;
                initCombo();
            }
        }
        private string mLista = "";

        public string Chave
        {
            get
            {
                string Val = "";

                if (aChaves != null)
                {
                    if (aChaves.Count > 0)
                    {
                        // aChaves is index-aligned with Items, so the selected position gives the
                        // key of the shown text.
                        Val = aChaves[this.SelectedIndex];
                    }

                }
                return Val;
            }

            set
            {
                int idx = -1;
                if (aChaves != null)
                {
                    for (int ix = 0; ix < aChaves.Count; ix++)
                    {
                        // Matching ignores case and surrounding spaces, and the first match wins;
                        // a key not in the list leaves the selection unchanged.
                        if (aChaves[ix].Trim().ToLower().Equals(value.Trim().ToLower()))
                        {
                            idx = ix;
                            break;
                        }
                    }
                }

                if (idx >= 0)
                {
                    try
                    {

                        // When this changes the index, SelectedIndexChanged also raises
                        // onSelClick, so a listener may receive the same key twice.
                        this.SelectedIndex = idx;
                        if (onSelClick != null)
                        {
                            onSelClick(this, aChaves[idx]);
                        }
                    }
                    catch { }
                }
            }

        }

        public string Texto
        {
            get { return this.Text; }
        }

        #endregion

        List<String> aChaves;
        List<String> aTextos;

        #region Eventos
        public event onSelClickEventHandler onSelClick;
        public delegate void onSelClickEventHandler(object Sender, String Chave);
        #endregion
 


        #region construtores
        public eCombo()
        {
            InitializeComponent();
            // DropDownList lets the user pick only listed texts, so Texto is one of the entries of
            // aTextos or empty.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        #endregion

        private void initCombo()
        {

            try
            {
                aChaves = new List<string>();
                aTextos = new List<string>();

                string[] aLista = mLista.Split(';');

                for (int ix = 0; ix < aLista.Length; ix++)
                {

                    if (aLista[ix].Trim().Length != 0)
                    {
                        // Text after a second ':' is dropped. An entry with no ':' throws, and the
                        // empty catch stops the rebuild before Items is touched.
                        String[] vElem = aLista[ix].Split(':');

                        aChaves.Add(vElem[0]);
                        aTextos.Add(vElem[1]);
                    }



                }

                Items.Clear();

                Items.AddRange(aTextos.ToArray());

                // Selecting the first key shows the first item and notifies listeners. An empty
                // Lista throws here and the exception is swallowed, leaving no selection.
                this.Chave = aChaves[0];

                
            }
            catch { }
        }



        #region Events
        private void eCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (onSelClick != null && this.SelectedIndex >= 0)
            {
                // Also fires when Items is cleared, with SelectedIndex -1, which is skipped here.
                onSelClick(this, aChaves[this.SelectedIndex]);
            }
        }
        #endregion



        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SelectedIndexChanged += new System.EventHandler(this.eCombo_SelectedIndexChanged);
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion

}
