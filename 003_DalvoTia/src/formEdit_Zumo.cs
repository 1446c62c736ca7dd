using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DalvoTia
{
    /// <summary>
    /// A land parcel (set_UchZumo) with its address and its right holders: each holder is a person
    /// or organisation (set_PeopleZumo) linked to the parcel by a set_VladZumo with its share and
    /// right. Every save also writes a set_UchZumoHistory snapshot of the parcel as saved.
    /// </summary>
    public partial class formEdit_Zumo : XtraForm
    {
        private int _Id;
        private bool _FlagOK;
        /// <summary>
        /// A session of the dialog's own for its whole life (the shared one is disposed by the
        /// dialogs opened from here): the parcel and its holders are edited in memory and written
        /// together by Save; Cancel writes nothing.
        /// </summary>
        private Session _Session;
        private set_UchZumo _Uch;
        private List<set_VladZumo> _Vlad;
        private List<set_VladZumo> _VladDeleted;
        /// <summary>
        /// The holder shown in the holder fields; null while a new holder is being typed.
        /// </summary>
        private set_VladZumo _VladCurrent;

        /// <summary>
        /// An id of -1 (or of no parcel) opens the dialog for a new parcel.
        /// </summary>
        public formEdit_Zumo(int id)
        {
            InitializeComponent();
            _Id = id;
            _FlagOK = false;
        }

        public bool FlagOK
        {
            get { return _FlagOK; }
        }

        /// <summary>
        /// The Oid of the parcel after a save.
        /// </summary>
        public int Id
        {
            get { return _Id; }
        }

        private void formEdit_Zumo_Load(object sender, EventArgs e)
        {
            try
            {
                _Session = BVVGlobal.oXpo.GetSessionThreadSafeDataLayer("", true);
                _Uch = _Session.GetObjectByKey<set_UchZumo>(_Id);
                if (_Uch == null)
                {
                    _Uch = new set_UchZumo(_Session) { guid = Guid.NewGuid().ToString(), adres = new set_AdresZumo(_Session) { guid = Guid.NewGuid().ToString() } };
                    _Uch.org = BVVGlobal.oXpo.Org == null ? null : BVVGlobal.oXpo.GetOrgBySession(_Session);
                }
                else
                {
                    this.Text = "Земельный участок " + _Uch.kadnum;
                }

                // Each directory combo keeps the type of its set_SprZumo list in its Tag.
                foreach (ComboBoxEdit cmb in SprCombos())
                {
                    FillSpr(cmb, null);
                }

                txtKadnum.Text = _Uch.kadnum;
                cmbStatus.EditValue = _Uch.status;
                cmbForm.EditValue = _Uch.form;
                cmbFormsob.EditValue = _Uch.formsob;
                cmbKatzem.EditValue = _Uch.katzem;
                cmbRazr.EditValue = _Uch.razr;
                chkJilstr.Checked = _Uch.jilstr;
                chkIndstr.Checked = _Uch.indstr;
                spinStavka.Value = Convert.ToDecimal(_Uch.stavka);
                memoPrim.Text = _Uch.prim;
                txtAdres.Text = _Uch.adres?.name;
                txtHouse.Text = _Uch.adres?.house;
                txtFlat.Text = _Uch.adres?.flat;
                txtOrname.Text = _Uch.orname;
                spinOrrast.Value = _Uch.orrast;
                cmbOredizm.EditValue = _Uch.oredizm;
                cmbOrnapr.EditValue = _Uch.ornapr;
                spinZempl.Value = Convert.ToDecimal(_Uch.zempl);
                cmbZemedizm.EditValue = _Uch.zemedizm;
                txtDkk.Text = _Uch.dkk;
                spinKadstoim.Value = Convert.ToDecimal(_Uch.kadstoim);
                dateStoim.EditValue = DateOrNull(_Uch.datestoim);

                _Vlad = _Session.IsNewObject(_Uch) ? new List<set_VladZumo>() :
                    new XPCollection<set_VladZumo>(_Session, new BinaryOperator("uch.Oid", _Uch.Oid)).ToList();
                _VladDeleted = new List<set_VladZumo>();
                RefreshVlad(_Vlad.FirstOrDefault());
            }
            catch (Exception Ex)
            {
                BVVGlobal._logger.Debug(string.Format(@"{0}
                         {1}", Ex.Message, Ex.StackTrace));
                XtraMessageBox.Show(Ex.Message);
            }
        }

        private void formEdit_Zumo_FormClosed(object sender, FormClosedEventArgs e)
        {
            _Session?.Dispose();
        }

        private IEnumerable<ComboBoxEdit> SprCombos()
        {
            return new[] { cmbStatus, cmbForm, cmbFormsob, cmbKatzem, cmbRazr, cmbOredizm, cmbOrnapr, cmbZemedizm, cmbPasport, cmbPravo };
        }

        /// <summary>
        /// Lists the directory entries of the combo's type (an empty first line clears the choice)
        /// and keeps the chosen entry, or chooses oSelect when given.
        /// </summary>
        private void FillSpr(ComboBoxEdit cmb, set_SprZumo oSelect)
        {
            object oValue = oSelect ?? cmb.EditValue;
            cmb.Properties.Items.Clear();
            cmb.Properties.Items.Add(null);
            cmb.Properties.Items.AddRange(new XPCollection<set_SprZumo>(_Session, new BinaryOperator("type", (string)cmb.Tag)).ToArray());
            cmb.EditValue = oValue;
        }

        /// <summary>
        /// The "+" button of a directory combo adds an entry to its list (formEdit_SprZumo) and
        /// chooses it.
        /// </summary>
        private void cmbSpr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != ButtonPredefines.Plus)
                return;
            ComboBoxEdit cmb = (ComboBoxEdit)sender;
            using (formEdit_SprZumo frm = new formEdit_SprZumo(-1, (string)cmb.Tag))
            {
                frm.ShowDialog();
                if (frm.Id > -1)
                {
                    FillSpr(cmb, _Session.GetObjectByKey<set_SprZumo>(frm.Id));
                }
            }
        }

        private static object DateOrNull(DateTime dt)
        {
            return dt == DateTime.MinValue ? null : (object)dt;
        }

        /// <summary>
        /// Shows the holders in the grid (one row per holder, in list order) and focuses oFocus.
        /// </summary>
        private void RefreshVlad(set_VladZumo oFocus)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("inn");
            dt.Columns.Add("dol");
            dt.Columns.Add("pravo");
            dt.Columns.Add("regdate");
            foreach (set_VladZumo oVl in _Vlad)
            {
                dt.Rows.Add(oVl.p?.ToString(), oVl.p?.inn, oVl.dolch + "/" + oVl.dolzn, oVl.pravo?.ToString(),
                    oVl.regdate == DateTime.MinValue ? string.Empty : oVl.regdate.ToShortDateString());
            }
            gridControlVlad.DataSource = dt;
            gridViewVlad.Columns["name"].Caption = "Правообладатель";
            gridViewVlad.Columns["inn"].Caption = "ИНН";
            gridViewVlad.Columns["dol"].Caption = "Доля";
            gridViewVlad.Columns["pravo"].Caption = "Вид права";
            gridViewVlad.Columns["regdate"].Caption = "Дата регистрации";

            LoadVlad(oFocus);
            if (oFocus != null)
            {
                gridViewVlad.FocusedRowHandle = _Vlad.IndexOf(oFocus);
            }
        }

        private void gridViewVlad_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0 && e.FocusedRowHandle < _Vlad.Count && _Vlad[e.FocusedRowHandle] != _VladCurrent)
            {
                LoadVlad(_Vlad[e.FocusedRowHandle]);
            }
        }

        /// <summary>
        /// Fills the holder fields from oVl, or clears them for a new holder (null).
        /// </summary>
        private void LoadVlad(set_VladZumo oVl)
        {
            _VladCurrent = oVl;
            set_PeopleZumo oPe = oVl?.p;
            chkFizur.Checked = oPe != null && oPe.fizur;
            txtName.Text = oPe?.name;
            txtNames.Text = oPe?.names;
            txtNamef.Text = oPe?.namef;
            txtNamet.Text = oPe?.namet;
            txtInn.Text = oPe?.inn;
            txtKpp.Text = oPe?.kpp;
            cmbPasport.EditValue = oPe?.pasport;
            txtPasnum.Text = oPe?.pasnum;
            datePas.EditValue = oPe == null ? null : DateOrNull(oPe.pasdate);
            txtPaskem.Text = oPe?.paskem;
            txtPodr.Text = oPe?.podr;
            txtVladAdres.Text = oPe?.adres?.name;
            txtVladHouse.Text = oPe?.adres?.house;
            txtVladFlat.Text = oPe?.adres?.flat;
            spinDolch.Value = oVl == null ? 1 : Convert.ToDecimal(oVl.dolch);
            spinDolzn.Value = oVl == null ? 1 : Convert.ToDecimal(oVl.dolzn);
            cmbPravo.EditValue = oVl?.pravo;
            dateReg.EditValue = oVl == null ? null : DateOrNull(oVl.regdate);
            txtDocnum.Text = oVl?.docnum;
            txtDocprav.Text = oVl?.docprav;
            dateStop.EditValue = oVl == null ? null : DateOrNull(oVl.stopdate);
            txtStopdocname.Text = oVl?.stopdocname;
            txtStopdocnum.Text = oVl?.stopdocnum;
            dateStopdoc.EditValue = oVl == null ? null : DateOrNull(oVl.stopdocdate);
            dateDeath.EditValue = oVl == null ? null : DateOrNull(oVl.death);
        }

        private void btnVladNew_Click(object sender, EventArgs e)
        {
            LoadVlad(null);
            txtName.Focus();
        }

        /// <summary>
        /// Writes the holder fields into the holder shown, or into a new holder of the parcel. A
        /// new holder whose INN is already known is that person or organisation.
        /// </summary>
        private void btnVladApply_Click(object sender, EventArgs e)
        {
            if (_VladCurrent == null)
            {
                _VladCurrent = new set_VladZumo(_Session) { guid = Guid.NewGuid().ToString(), uch = _Uch };
                if (txtInn.Text.Trim() != string.Empty)
                {
                    _VladCurrent.p = _Session.FindObject<set_PeopleZumo>(new BinaryOperator("inn", txtInn.Text.Trim()));
                }
                _Vlad.Add(_VladCurrent);
            }
            set_VladZumo oVl = _VladCurrent;
            if (oVl.p == null)
            {
                oVl.p = new set_PeopleZumo(_Session) { guid = Guid.NewGuid().ToString() };
            }
            set_PeopleZumo oPe = oVl.p;
            if (oPe.adres == null)
            {
                oPe.adres = new set_AdresZumo(_Session) { guid = Guid.NewGuid().ToString() };
            }
            oPe.fizur = chkFizur.Checked;
            oPe.name = txtName.Text;
            oPe.names = txtNames.Text;
            oPe.namef = txtNamef.Text;
            oPe.namet = txtNamet.Text;
            oPe.inn = txtInn.Text.Trim();
            oPe.kpp = txtKpp.Text.Trim();
            oPe.pasport = cmbPasport.EditValue as set_SprZumo;
            oPe.pasnum = txtPasnum.Text;
            oPe.pasdate = datePas.DateTime;
            oPe.paskem = txtPaskem.Text;
            oPe.podr = txtPodr.Text;
            oPe.adres.name = txtVladAdres.Text;
            oPe.adres.house = txtVladHouse.Text;
            oPe.adres.flat = txtVladFlat.Text;
            oVl.dolch = Convert.ToDouble(spinDolch.Value);
            oVl.dolzn = Convert.ToDouble(spinDolzn.Value);
            oVl.pravo = cmbPravo.EditValue as set_SprZumo;
            oVl.regdate = dateReg.DateTime;
            oVl.docnum = txtDocnum.Text;
            oVl.docprav = txtDocprav.Text;
            oVl.stopdate = dateStop.DateTime;
            oVl.stopdocname = txtStopdocname.Text;
            oVl.stopdocnum = txtStopdocnum.Text;
            oVl.stopdocdate = dateStopdoc.DateTime;
            oVl.death = dateDeath.DateTime;
            RefreshVlad(oVl);
        }

        /// <summary>
        /// The holder is taken off the parcel; the link is deleted on Save, the person stays.
        /// </summary>
        private void btnVladDelete_Click(object sender, EventArgs e)
        {
            int iRow = gridViewVlad.FocusedRowHandle;
            if (iRow >= 0 && iRow < _Vlad.Count)
            {
                _VladDeleted.Add(_Vlad[iRow]);
                _Vlad.RemoveAt(iRow);
                RefreshVlad(_Vlad.FirstOrDefault());
            }
        }

        /// <summary>
        /// Saves the parcel, its address and holders (holder fields typed but not applied are
        /// applied first), deletes the holders taken off, and records the saved state in the
        /// parcel's history (matched by guid) with the user, the time and the holders as text.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (_VladCurrent != null || txtName.Text.Trim() != string.Empty || txtNames.Text.Trim() != string.Empty)
                {
                    btnVladApply_Click(sender, e);
                }

                _Uch.kadnum = txtKadnum.Text.Trim();
                _Uch.status = cmbStatus.EditValue as set_SprZumo;
                _Uch.form = cmbForm.EditValue as set_SprZumo;
                _Uch.formsob = cmbFormsob.EditValue as set_SprZumo;
                _Uch.katzem = cmbKatzem.EditValue as set_SprZumo;
                _Uch.razr = cmbRazr.EditValue as set_SprZumo;
                _Uch.jilstr = chkJilstr.Checked;
                _Uch.indstr = chkIndstr.Checked;
                _Uch.stavka = Convert.ToDouble(spinStavka.Value);
                _Uch.prim = memoPrim.Text;
                if (_Uch.adres == null)
                {
                    _Uch.adres = new set_AdresZumo(_Session) { guid = Guid.NewGuid().ToString() };
                }
                _Uch.adres.name = txtAdres.Text;
                _Uch.adres.house = txtHouse.Text;
                _Uch.adres.flat = txtFlat.Text;
                _Uch.orname = txtOrname.Text;
                _Uch.orrast = Convert.ToInt32(spinOrrast.Value);
                _Uch.oredizm = cmbOredizm.EditValue as set_SprZumo;
                _Uch.ornapr = cmbOrnapr.EditValue as set_SprZumo;
                _Uch.zempl = Convert.ToDouble(spinZempl.Value);
                _Uch.zemedizm = cmbZemedizm.EditValue as set_SprZumo;
                _Uch.dkk = txtDkk.Text;
                _Uch.kadstoim = Convert.ToDouble(spinKadstoim.Value);
                _Uch.datestoim = dateStoim.DateTime;

                _Session.Save(_Uch.adres);
                _Session.Save(_Uch);
                foreach (set_VladZumo oVl in _Vlad)
                {
                    _Session.Save(oVl.p.adres);
                    _Session.Save(oVl.p);
                    _Session.Save(oVl);
                }
                foreach (set_VladZumo oVl in _VladDeleted.Where(o => !_Session.IsNewObject(o)))
                {
                    _Session.Delete(oVl);
                }
                _VladDeleted.Clear();

                // The snapshot takes every field of the parcel, and a copy of its address so that
                // later address edits leave it as it was.
                set_UchZumoHistory oHist = new set_UchZumoHistory(_Session);
                foreach (FieldInfo fi in typeof(set_Zumo).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    fi.SetValue(oHist, fi.GetValue(_Uch));
                }
                oHist.adres = new set_AdresZumo(_Session) { guid = Guid.NewGuid().ToString(), name = _Uch.adres.name, house = _Uch.adres.house, flat = _Uch.adres.flat };
                oHist.user = BVVGlobal.oXpo.User == null ? null : BVVGlobal.oXpo.GetUserBySession(_Session);
                oHist.date = DateTime.Now;
                oHist.vlad = string.Join("; ", _Vlad.Select(o => o.p + " " + o.dolch + "/" + o.dolzn));
                _Session.Save(oHist.adres);
                _Session.Save(oHist);

                _Id = _Uch.Oid;
                _FlagOK = true;
                this.Close();
            }
            catch (Exception Ex)
            {
                BVVGlobal._logger.Debug(string.Format(@"{0}
                         {1}", Ex.Message, Ex.StackTrace));
                XtraMessageBox.Show(Ex.Message);
            }
        }
    }
}
