/*
 * Holds one instance's shared state for the forms: a dictionaries object created at construction,
 * two base-typed application references, a GWOPObj and a GWPIGObj application, a lazily created
 * table of dialogs and the main form. The constructor also computes the autosave path, creating
 * its folder under the user's ApplicationData if needed. InicjujWniosek replaces the GWOPObj
 * application with a freshly initialised one. Every setter simply replaces the reference, with no
 * checks.
 */
namespace GWOPCtx
{
	using System;
	using System.Collections;
	using GWOPObj;
	using GWPIGObj;
    using GWPBaseObj;
    using OMDictionaries;
    using System.Windows.Forms;
    using System.IO;
    


	public class CAppContext  
	{
        private CSlowniki m_objSlowniki;
        private CWniosekBase m_objCWn = null;
        private CWniosekBase m_objCWnALT = null;
        //Wspolne zbiory dla formularzy IG i OP
        private System.Collections.Hashtable _htFormsDialogs = null;
        public System.Type otwarteOkno;
		/// <summary>
		/// Constructing touches the file system, so a failure to create the autosave folder
		/// surfaces as an exception here.
		/// </summary>
		public CAppContext()
		{
            m_objSlowniki = new CSlowniki();
            GenerateAutoSaveFileName();
        }

        public CSlowniki Slowniki
        {
            get
            {
                return m_objSlowniki;
            }
            set
            {
                m_objSlowniki = value;
            }
        }

        public CWniosekBase CWnObj
        {
            get
            {
                return m_objCWn;
            }
            set
            {
                m_objCWn = value;
            }
        }

        public CWniosekBase CWnObjALT
        {
            get
            {
                return m_objCWnALT;
            }
            set
            {
                m_objCWnALT = value;
            }
        }
        /// <summary>
        /// Filled by GenerateAutoSaveFileName during construction, so it is empty only if later
        /// overwritten.
        /// </summary>
        public string AUTOSAVE_FILENAME = "";

        public void GenerateAutoSaveFileName()
        {
			string szMyAppS = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			// Joined with a literal backslash, so the path assumes Windows separators.
			szMyAppS += @"\GalneVio Generator WNA";
            if (!System.IO.Directory.Exists(szMyAppS))
            {
                System.IO.Directory.CreateDirectory(szMyAppS);
            }
            AUTOSAVE_FILENAME = szMyAppS + @"\autosave.dat";
        }
        public System.Collections.Hashtable htFormsDialogs
        {
            get
            {
                // Created on first read; assigning null through the setter makes the next read
                // return a new empty table.
                if (_htFormsDialogs == null)
                {
                    _htFormsDialogs = new System.Collections.Hashtable();
                }
                return _htFormsDialogs;
            }
            set
            {
                _htFormsDialogs = value;
            }
        }

        public System.Windows.Forms.Form MainFormReference
        {
            get
            {
                return frmMain;
            }
            set
            {
                frmMain = value;
            }
        }
        System.Windows.Forms.Form frmMain = null;

        GWOPObj.CWniosek m_objWniosek;
        public void InicjujWniosek()
        {
            // The previous application is dropped as soon as the new one is assigned, before any
            // Inicjuj call runs.
            this.Wniosek = new GWOPObj.CWniosek();
            Wniosek.InicjujPostepFinansowy();
            Wniosek.InicjujZrodlaFinansowania();
            Wniosek.InicjujRozliczenieKwoty();
            Wniosek.InicjujZestawienieDokumentow();
            this.Wniosek.InicjujInstytucjeZrodlaFinansowania();
            // Cleared last, so the new application starts unmodified whatever the Inicjuj calls
            // changed.
            this.Wniosek.MODYFIKOWANO = false;
        }

        public GWOPObj.CWniosek Wniosek
        {
            get
            {
                return m_objWniosek;
            }
            set
            {
                m_objWniosek = value;
            }
        }
        /// <summary>
        /// Not set by InicjujWniosek, so it stays null until assigned.
        /// </summary>
        GWPIGObj.CWniosek m_objWniosekIG;
        public GWPIGObj.CWniosek WniosekIG
        {
            get
            {
                return m_objWniosekIG;
            }
            set
            {
                m_objWniosekIG = value;
            }
        }


    }
}
