/*
 * Lets the user pick an address object from the local КЛАДР tables and returns its text, guid and
 * house number. On load it climbs the parent links from the given guid to choose the starting
 * region, then lists the siblings of the given object. Afterwards the region combo, list
 * selection, double click and Вверх move _Parent (the level being listed) and Guid (the chosen
 * object), and call ShowList and ShowAdres to redraw. The _Loading flag keeps the change handlers
 * quiet until Load has filled the controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace DalvoTia
{
    /// <summary>
    /// Адрес объекта по КЛАДР: the region (set_Regions) and the address objects of the local base
    /// (set_Kladr), walked down from the region by their parent links; a double click opens the
    /// objects inside the chosen one, "Вверх" goes back. OK gives the address text (with the house),
    /// the guid of the chosen object and the house.
    /// </summary>
    public partial class formEdit_Kladr : XtraForm
    {
        /// <summary>
        /// Local session kept for the whole life of the form; Find, ShowList and Load all query
        /// through it.
        /// </summary>
        private readonly Session _Session;
        /// <summary>
        /// Guid of the object whose children the list shows; while empty, the list holds the
        /// objects whose parent is an empty string.
        /// </summary>
        private string _Parent = string.Empty;
        private readonly string _KodRegion;
        /// <summary>
        /// Stays true until the end of Load, which clears it even when Load throws, so the handlers
        /// ignore the events raised while the controls are being filled.
        /// </summary>
        private bool _Loading = true;

        public string Adres { get; private set; }
        /// <summary>
        /// Guid of the chosen object; selection, region change and Вверх overwrite it, and OK hands
        /// back whatever it holds last.
        /// </summary>
        public string Guid { get; private set; }
        public string House { get; private set; }

        /// <summary>
        /// sKodRegion (set_Regions.shortcode) picks the region to start in; without it, the region
        /// of the given guid, else the default region.
        /// </summary>
        public formEdit_Kladr(string adres, string guid, string house, string sKodRegion = "")
        {
            InitializeComponent();
            // Null arguments become empty strings so the later comparisons with string.Empty
            // behave.
            Adres = adres ?? string.Empty;
            Guid = guid ?? string.Empty;
            House = house ?? string.Empty;
            _KodRegion = sKodRegion ?? string.Empty;
            _Session = SOLRILIAGlobal.oXpo.Get_SessionLocal("");
        }

        private void formEdit_Kladr_Load(object sender, EventArgs e)
        {
            try
            {
                memoAdres.Text = Adres;
                txtHouse.Text = House;
                // Walk up from the given object: top ends as the guid of the highest ancestor
                // still found in set_Kladr, e.g. street → city → region yields the region's guid,
                // and Find of the region's parent returns null to stop the loop.
                set_Kladr current = Find(Guid);
                string top = current == null ? string.Empty : current.guid;
                for (set_Kladr k = current; k != null; k = Find(k.parent))
                    top = k.guid;

                set_Regions region = null;
                foreach (set_Regions r in new XPCollection<set_Regions>(_Session, new BinaryOperator("beingused", true),
                    new SortProperty("formalname", DevExpress.Xpo.DB.SortingDirection.Ascending)))
                {
                    cmbRegion.Properties.Items.Add(r);
                    // A given region code wins, else the region whose aoguid equals top, else the
                    // first region marked bydefault; in the first two cases a later match replaces
                    // an earlier one.
                    if (_KodRegion != string.Empty ? r.shortcode == _KodRegion : top != string.Empty ? r.aoguid == top : region == null && r.bydefault)
                        region = r;
                }
                // With a given object the list opens at its parent, so the object appears among
                // its siblings and can be selected below; without one it opens at the region's
                // children.
                _Parent = current != null ? current.parent : region?.aoguid ?? string.Empty;
                cmbRegion.EditValue = region;
                ShowList();
                if (current != null)
                    listBoxKladr.SelectedItem = listBoxKladr.Items.Cast<set_Kladr>().FirstOrDefault(k => k.guid == current.guid);
            }
            catch (Exception ex)
            {
                SOLRILIAGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                XtraMessageBox.Show(ex.Message);
            }
            _Loading = false;
        }

        private set_Kladr Find(string guid)
        {
            // A null or empty guid skips the query and returns null.
            return string.IsNullOrEmpty(guid) ? null : _Session.FindObject<set_Kladr>(new BinaryOperator("guid", guid));
        }

        /// <summary>
        /// The address objects under the current one, by name, narrowed by the search text.
        /// </summary>
        private void ShowList()
        {
            listBoxKladr.Items.Clear();
            // Case-insensitive substring filter: "лен" keeps "Ленина", and empty text keeps every
            // child.
            string find = txtFind.Text.Trim().ToLower();
            foreach (set_Kladr k in new XPCollection<set_Kladr>(_Session, new BinaryOperator("parent", _Parent),
                new SortProperty("name", DevExpress.Xpo.DB.SortingDirection.Ascending)))
            {
                if (find == string.Empty || (k.name ?? string.Empty).ToLower().Contains(find))
                    listBoxKladr.Items.Add(k);
            }
        }

        /// <summary>
        /// The full address of the chosen object, from the region down, with the house.
        /// </summary>
        private void ShowAdres()
        {
            set_Kladr k = Find(Guid);
            // With no set_Kladr object for Guid, as can happen right after a region change, the
            // text falls back to the region's own string.
            string adres = k != null ? k.GetAdres(k.guid, string.Empty, null) : cmbRegion.EditValue?.ToString() ?? string.Empty;
            // House "5" gives "<address>, д. 5"; a blank house leaves the address bare.
            memoAdres.Text = txtHouse.Text.Trim() == string.Empty ? adres : adres + ", д. " + txtHouse.Text.Trim();
        }

        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            set_Regions region = cmbRegion.EditValue as set_Regions;
            if (_Loading || region == null)
                return;
            // Choosing a region both lists its children and makes it the chosen object.
            _Parent = region.aoguid;
            Guid = region.aoguid;
            ShowList();
            ShowAdres();
        }

        private void listBoxKladr_SelectedIndexChanged(object sender, EventArgs e)
        {
            set_Kladr k = listBoxKladr.SelectedItem as set_Kladr;
            if (_Loading || k == null)
                return;
            Guid = k.guid;
            ShowAdres();
        }

        private void listBoxKladr_DoubleClick(object sender, EventArgs e)
        {
            set_Kladr k = listBoxKladr.SelectedItem as set_Kladr;
            if (k == null)
                return;
            // Drill down: the clicked object becomes the listed level, while Guid keeps the value
            // set by the selection change.
            _Parent = k.guid;
            // The search is cleared so the new level is not filtered by the old text.
            txtFind.Text = string.Empty;
            ShowList();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // Step up: the object currently listed becomes the chosen one and is shown selected
            // among its own siblings; at a level with no set_Kladr object nothing happens.
            set_Kladr k = Find(_Parent);
            if (k == null)
                return;
            Guid = k.guid;
            _Parent = k.parent;
            ShowList();
            listBoxKladr.SelectedItem = listBoxKladr.Items.Cast<set_Kladr>().FirstOrDefault(i => i.guid == k.guid);
            ShowAdres();
        }

        private void txtFind_EditValueChanged(object sender, EventArgs e)
        {
            if (!_Loading)
                ShowList();
        }

        private void txtHouse_EditValueChanged(object sender, EventArgs e)
        {
            if (!_Loading)
                ShowAdres();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The memo text built by ShowAdres is returned as is; if nothing changed since load it
            // is still the address that was passed in.
            Adres = memoAdres.Text;
            House = txtHouse.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
