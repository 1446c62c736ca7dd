/*
 * Dialog that creates or edits one set_YearPlata entry, a period with a yearly sum, inside an
 * in-memory list for a contract. On load it picks the record by g_id from _listYearPlata, or makes
 * a new one with a fresh GUID. It loads the list from the contract when none was given and presets
 * the editors. On save it copies the editors back, places the record at the end of the list and
 * sets FlagOK. Nothing is written to the database here; the caller reads the results back
 * afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;

using DevExpress.Xpo;
using DalvoTia.SolriliaBaseClass.Tables;

namespace DalvoTia
{
    public partial class formEdit_YearPlata : DevExpress.XtraEditors.XtraForm
    {
        bool _FlagOK;
        int _iId;

        string _g_id;
        int _iIdDog;

        bool _fl_new_rec;

        /// <summary>
        /// The caller may set these before showing the form. A preset _YearPlata is treated as an
        /// edit, never as a new record.
        /// </summary>
        public set_YearPlata _YearPlata;
        public List<set_YearPlata> _listYearPlata;

        /// <summary>
        /// An empty g_id means a new record; an iIdDog of -1 means there is no contract to load.
        /// </summary>
        public formEdit_YearPlata(string g_id = "",int iIdDog = -1)
        {
            InitializeComponent();
            _iId = -1;
            _g_id = g_id;
            _iIdDog = iIdDog;

            _FlagOK = false;

            _fl_new_rec = false;

            _YearPlata = null;
            _listYearPlata = null;
        }
        public bool FlagOK
        {
            get { return _FlagOK; }
        }

        public int Id
        {
            get { return _iId; }
        }

        public string G_id
        {
            get { return _g_id; }
        }

        public int IdDog
        {
            // Set-only, and it takes effect only if set before the form loads.
            set { _iIdDog = value;}
        }

        private void formEdit_YearPlata_Load(object sender, EventArgs e)
        {
            try
            {
                using (Session session = SOLRILIAGlobal.oXpo.Get_Session("", false))
                {
                    if (_YearPlata == null)
                    {
                        // This lookup runs before the list is loaded below, so editing by g_id
                        // needs a caller-supplied _listYearPlata. If no entry matches, _YearPlata
                        // stays null.
                        if (_g_id != "")
                        {
                            var yp = _listYearPlata.Find(x => x.g_id == _g_id);
                            if (yp != null)
                            {
                                _YearPlata = yp;
                            }                    
                        }
                        else
                        {
                            _fl_new_rec = true;
                            _YearPlata = new set_YearPlata() { g_id = Guid.NewGuid().ToString() };
                        }
                    }
  
                    if (_listYearPlata == null)
                    {
                        if (_iIdDog != -1)
                        {
                            // If no contract has this key, the list stays null.
                            set_Dogovor dgv = session.GetObjectByKey<set_Dogovor>(_iIdDog);
                            if (dgv != null)
                                _listYearPlata = new List<set_YearPlata>(dgv.YearPlates);
                        }
                        else
                            _listYearPlata = new List<set_YearPlata>();
                    }

                    session.Disconnect();
                }

                if (_fl_new_rec)
                {
                    if (_listYearPlata.Count > 0)
                    {
                        // Sorts by DateTo descending, reordering the caller's list, so index 0 is
                        // the latest period. If that period ends on 31 Dec of year N, the new one
                        // runs from 1 Jan to 31 Dec of year N+1 and copies its sum.
                        _listYearPlata.Sort((x, y) => y.DateTo.CompareTo(x.DateTo));

                        DateTime new_year_dt = _listYearPlata[0].DateTo.AddDays(1).Date;
                        dateDateFrom.DateTime = new_year_dt;
                        dateDateTo.DateTime = new DateTime(new_year_dt.Year, 12, 31);

                        txtSumma.EditValue = _listYearPlata[0].Summa;
                    }
                    else
                    {
                        // With no earlier periods, it proposes the whole year of the working date
                        // and a sum of 0.01.
                        dateDateFrom.DateTime = new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year,1,1);
                        dateDateTo.DateTime = new DateTime(SOLRILIAGlobal.oApp.WorkDate.Year, 12, 31);
                        txtSumma.EditValue = 0.01;
                    }
                }
                else
                {
                    dateDateFrom.DateTime = _YearPlata.DateFrom.Date;
                    dateDateTo.DateTime = _YearPlata.DateTo.Date;
                    txtSumma.EditValue = _YearPlata.Summa;
                }

                txtSumma.Focus();
                txtSumma.SelectAll();
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_YearPlata != null)
                {
                    _YearPlata.Summa = Convert.ToDecimal(txtSumma.EditValue);

                    _YearPlata.DateFrom = dateDateFrom.DateTime.Date;
                    _YearPlata.DateTo = dateDateTo.DateTime.Date;
                    // The year is taken from the end date, not the start date.
                    _YearPlata.Year = dateDateTo.DateTime.Year;

                    var us_create = SOLRILIAGlobal.oXpo.User;

                    if (_fl_new_rec)
                    {
                        _YearPlata.Date_create = DateTime.Now;
                        _YearPlata.User_create_id = us_create.Oid;
                    }
                    else
                    {
                        // Edited records with an Oid of 0 or more also get their creation stamp
                        // renewed.
                        if (_YearPlata.Oid >= 0)
                        {
                            _YearPlata.Date_create = DateTime.Now;
                            _YearPlata.User_create_id = us_create.Oid;
                        }

                        // Removes the entry with the same g_id; together with the Add below, an
                        // edited record moves to the end of the list.
                        for (int i = 0; i < _listYearPlata.Count; i++)
                            if (_YearPlata.g_id == _listYearPlata[i].g_id)
                            {
                                _listYearPlata.Remove(_listYearPlata[i]);
                                break;
                            }
                    }

                    _listYearPlata.Add(_YearPlata);
                    _g_id = _YearPlata.g_id;
                }

                // Set even when _YearPlata is null, and skipped only on an exception, yet the form
                // closes in both cases.
                _FlagOK = true;
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }

            Close();
        }
    }
}
