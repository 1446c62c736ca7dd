using System;
using DevExpress.XtraEditors;
using DalvoTia.Arenda.Model;

namespace DalvoTia.Arenda.Form
{
    /// <summary>
    /// Детализация операции: the renter, contract and charging period a charge was worked out for,
    /// the text of its calculation and, in the grid, each part of it (fee, days, amount).
    /// Read only.
    /// </summary>
    public partial class formEdit_OperationInfo : XtraForm
    {
        private OperationInfo OperationInfo { get; }

        public formEdit_OperationInfo(OperationInfo operationInfo)
        {
            InitializeComponent();
            OperationInfo = operationInfo;
        }

        private void formEdit_OperationInfo_Load(object sender, EventArgs e)
        {
            memoInfo.EditValue = $"Арендатор: {OperationInfo.RenterName}{Environment.NewLine}" +
                $"Договор: {OperationInfo.ContractName}{Environment.NewLine}" +
                $"Периодичность начислений: {OperationInfo.FrequencyOfChargesName}{Environment.NewLine}" +
                $"Период: {OperationInfo.Period}{Environment.NewLine}{OperationInfo.Comment}";
            gridControlObjects.DataSource = OperationInfo.OperationInfoObjects;
            gridViewObjects.BestFitColumns();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
