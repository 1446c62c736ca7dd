using System;
using DevExpress.XtraEditors;
using DalvoTia.CadastralNumberInformation.Core.Rosreestr.net;

namespace DalvoTia
{
    /// <summary>
    /// Кадастровая карта: shows the cadastral register's map page of an object (iTypeMap 2 the old
    /// map, 3 the public cadastral map). The register's site is reached at the address of the
    /// register's setting (RosreestrSettings.BaseUrl), with the page and the object from url.
    /// </summary>
    public partial class formBrowse : XtraForm
    {
        private readonly string _Url;

        public formBrowse(int iTypeMap, string url, string kadNum)
        {
            InitializeComponent();
            Text = (iTypeMap == 2 ? " Кадастровая карта" : " Публичная кадастровая карта") + ": " + (kadNum ?? string.Empty).Trim();
            Uri uri = new Uri(url);
            _Url = new RosreestrSettings(kadNum ?? string.Empty).BaseUrl.TrimEnd('/') + uri.PathAndQuery + uri.Fragment;
        }

        private void formBrowse_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate(_Url);
        }
    }
}
