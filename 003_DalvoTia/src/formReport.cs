/*
 * Dialog for printing the municipal property register. On load it fills three drop-downs with
 * property sections, subsections and counterparties flagged as balance holders, each starting with
 * the text "Все". The Print button passes the subsection and balance holder choices to
 * Type_Criteria. Type_Criteria queries immovable property, movable property and organizations with
 * one shared filter, loads each result into its own DataTable and exports the three tables to an
 * Excel template through cls_MSExcel_VFP. Type_Datatable exports a single prepared table, placed
 * in one of the same three positions. Errors during loading and reporting are logged and shown to
 * the user, not rethrown.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraTab;
using DalvoTia.OutProject;

namespace DalvoTia
{
   public class formReport : XtraForm
   {
      #region ...standart...

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Designer layout; the Print button is also the AcceptButton, so Enter runs Report_Main, and
      /// Load is wired to formReport_Load.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formReport));
         this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
         this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
         this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
         this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
         this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
         this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // labelControl1
         // 
         this.labelControl1.Location = new System.Drawing.Point(13, 13);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new System.Drawing.Size(95, 13);
         this.labelControl1.TabIndex = 0;
         this.labelControl1.Text = "Раздел имущества";
         // 
         // labelControl2
         // 
         this.labelControl2.Location = new System.Drawing.Point(10, 42);
         this.labelControl2.Name = "labelControl2";
         this.labelControl2.Size = new System.Drawing.Size(115, 13);
         this.labelControl2.TabIndex = 1;
         this.labelControl2.Text = "Подраздел имущества";
         // 
         // labelControl3
         // 
         this.labelControl3.Location = new System.Drawing.Point(10, 69);
         this.labelControl3.Name = "labelControl3";
         this.labelControl3.Size = new System.Drawing.Size(98, 13);
         this.labelControl3.TabIndex = 2;
         this.labelControl3.Text = "Балансодержатель";
         // 
         // comboBoxEdit1
         // 
         this.comboBoxEdit1.Location = new System.Drawing.Point(131, 12);
         this.comboBoxEdit1.Name = "comboBoxEdit1";
         this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.comboBoxEdit1.Size = new System.Drawing.Size(214, 20);
         this.comboBoxEdit1.TabIndex = 3;
         // 
         // comboBoxEdit2
         // 
         this.comboBoxEdit2.Location = new System.Drawing.Point(131, 39);
         this.comboBoxEdit2.Name = "comboBoxEdit2";
         this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.comboBoxEdit2.Size = new System.Drawing.Size(214, 20);
         this.comboBoxEdit2.TabIndex = 4;
         // 
         // comboBoxEdit3
         // 
         this.comboBoxEdit3.Location = new System.Drawing.Point(131, 66);
         this.comboBoxEdit3.Name = "comboBoxEdit3";
         this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.comboBoxEdit3.Size = new System.Drawing.Size(214, 20);
         this.comboBoxEdit3.TabIndex = 5;
         // 
         // simpleButton1
         // 
         this.simpleButton1.Location = new System.Drawing.Point(269, 92);
         this.simpleButton1.Name = "simpleButton1";
         this.simpleButton1.Size = new System.Drawing.Size(75, 23);
         this.simpleButton1.TabIndex = 6;
         this.simpleButton1.Text = "Печать";
         this.simpleButton1.Click += new System.EventHandler(this.Report_Main);
         // 
         // formReport
         // 
         this.AcceptButton = this.simpleButton1;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(356, 121);
         this.Controls.Add(this.simpleButton1);
         this.Controls.Add(this.comboBoxEdit3);
         this.Controls.Add(this.comboBoxEdit2);
         this.Controls.Add(this.comboBoxEdit1);
         this.Controls.Add(this.labelControl3);
         this.Controls.Add(this.labelControl2);
         this.Controls.Add(this.labelControl1);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "formReport";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "formReport";
         this.Load += new System.EventHandler(this.formReport_Load);
         ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.ComponentModel.IContainer components = null;
      #endregion

      private DevExpress.XtraEditors.LabelControl labelControl1;
      private DevExpress.XtraEditors.LabelControl labelControl2;
      private DevExpress.XtraEditors.LabelControl labelControl3;
      private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
      private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
      private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
      private DevExpress.XtraEditors.SimpleButton simpleButton1;

      private set_PodRazdelImu _Podrazdel;
      private set_Kontragent _Balansoderjatel;

      public formReport()
      {
         InitializeComponent();
      }

      //========================================
      private void formReport_Load(object sender, EventArgs e)
      {
         try
         {
            // Places the form by passing the cursor point, shifted 50 pixels left and up, together
            // with the form size to cls_App.GetStartPositionPoint.
            Location = cls_App.GetStartPositionPoint(System.Windows.Forms.Cursor.Position.X - 50, System.Windows.Forms.Cursor.Position.Y - 50, this.Width, this.Height);

            // The session lives only for this block; the combo items are XPO objects loaded
            // through it, and the using statement disposes it after Disconnect.
            using (Session sss1 = BVVGlobal.oXpo.Get_Session("", false))
            {
               // The starting text "Все" is plain text, not one of the objects added below, so the
               // as casts in Report_Main give null while it stands.
               comboBoxEdit1.SelectedText = "Все";
               comboBoxEdit2.SelectedText = "Все";
               comboBoxEdit3.SelectedText = "Все";

               XPCollection<set_RazdelImu> rii = new XPCollection<set_RazdelImu>(sss1);
               foreach (set_RazdelImu od in rii)
                  comboBoxEdit1.Properties.Items.Add(od);

               XPCollection<set_PodRazdelImu> pri = new XPCollection<set_PodRazdelImu>(sss1);
               foreach (set_PodRazdelImu od in pri)
                  comboBoxEdit2.Properties.Items.Add(od);

               // Only counterparties whose FlBalans is true are offered as balance holders.
               XPCollection<set_Kontragent> bal = new XPCollection<set_Kontragent>(sss1, new BinaryOperator("FlBalans", true));
               foreach (set_Kontragent od in bal)
                  comboBoxEdit3.Properties.Items.Add(od);

               sss1.Disconnect();
            }
         }
         catch (System.Exception exep)
         {
            // The message and stack trace are logged at debug level and the message is shown in a
            // box; the exception is not rethrown.
            BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exep.Message, exep.StackTrace));
            XtraMessageBox.Show(exep.Message);
         }
      }

      //========================================

      private void Report_Main(object sender, EventArgs e)
      {
         // Only the subsection and balance holder combos feed the report; a combo whose value is
         // not an object of the expected type contributes null.
         Type_Criteria(comboBoxEdit2.SelectedItem as set_PodRazdelImu, comboBoxEdit3.SelectedItem as set_Kontragent);
      }


      public void Type_Criteria(set_PodRazdelImu o_p, set_Kontragent o_b)
      {
         try
         {
            using (Session sss = BVVGlobal.oXpo.Get_Session("", false))
            {
               // Filters compare by Name, so any subsection or balance holder whose name equals
               // the selected one's also matches.
               CriteriaOperator cro_i =
            o_p != null ? new BinaryOperator("PodRazdelImu.Name", o_p.Name, BinaryOperatorType.Equal) : null;

               CriteriaOperator cro_b =
                o_b != null ? new BinaryOperator("Balansoderjatel.Name", o_b.Name, BinaryOperatorType.Equal) : null;

               // Both conditions are joined with And; each one is null when its argument was null.
               CriteriaOperator cro = new GroupOperator(GroupOperatorType.And, new CriteriaOperator[] { cro_i, cro_b });

               // Tables are added in the fixed order immovable, movable, organizations, which
               // matches the positions Type_Datatable uses for razdel 1, 2 and 3. Rows.Add with an
               // object array fills columns by position, so each array below must list its values
               // in exactly its table's column order: 14 values for dt1, 10 for dt2 and 12 for
               // dt3.
               DataSet ds = new DataSet();
               DataTable dt1 = new DataTable();   // Недвижимое
               dt1.Columns.Add("Num", typeof(System.Int32));
               dt1.Columns.Add("FullName", typeof(System.String));
               dt1.Columns.Add("Adres", typeof(System.String));
               dt1.Columns.Add("KadastrNumber", typeof(System.String));
               dt1.Columns.Add("Area", typeof(System.Decimal));
               dt1.Columns.Add("CenaBalans", typeof(System.Decimal));
               dt1.Columns.Add("Amort", typeof(System.Decimal));
               dt1.Columns.Add("CenaKadastr", typeof(System.Decimal));
               dt1.Columns.Add("DocumentImuIn", typeof(set_DocumentImuIn));
               dt1.Columns.Add("DocumentImuInDate", typeof(DateTime));
               dt1.Columns.Add("DocumentImuOut", typeof(set_DocumentImuOut));
               dt1.Columns.Add("DocumentImuOutDate", typeof(DateTime));
               dt1.Columns.Add("Pravoobladatel", typeof(System.String));
               dt1.Columns.Add("Obrem", typeof(System.String));

               DataTable dt2 = new DataTable();   // Движимое
               dt2.Columns.Add("Num", typeof(System.Int32));
               dt2.Columns.Add("FullName", typeof(System.String));
               dt2.Columns.Add("CenaBalans", typeof(System.Decimal));
               dt2.Columns.Add("Amort", typeof(System.Decimal));
               dt2.Columns.Add("DocumentImuIn", typeof(set_DocumentImuIn));
               dt2.Columns.Add("DocumentImuInDate", typeof(DateTime));
               dt2.Columns.Add("DocumentImuOut", typeof(set_DocumentImuOut));
               dt2.Columns.Add("DocumentImuOutDate", typeof(DateTime));
               dt2.Columns.Add("Pravoobladatel", typeof(System.String));
               dt2.Columns.Add("Obrem", typeof(System.String));
               DataTable dt3 = new DataTable();   // Юр лица
               dt3.Columns.Add("Num", typeof(System.Int32));
               dt3.Columns.Add("FullName", typeof(System.String));
               dt3.Columns.Add("OPF", typeof(System.String));
               dt3.Columns.Add("Adres", typeof(System.String));
               dt3.Columns.Add("RegNum", typeof(System.String));
               dt3.Columns.Add("RegDate", typeof(System.DateTime));
               dt3.Columns.Add("DocOsnov", typeof(set_Document));
               dt3.Columns.Add("UstFond", typeof(double));
               dt3.Columns.Add("DolyaMO", typeof(double));
               dt3.Columns.Add("CenaBalans", typeof(System.Decimal));
               dt3.Columns.Add("CenaOstat", typeof(System.Decimal));
               dt3.Columns.Add("Chislennost", typeof(System.Int32));

               // Для недвижимого имущества
               XPCollection<set_ImuNeDvij> ind = new XPCollection<set_ImuNeDvij>(sss, cro); ind.Sorting.Clear();
               // The same criteria is applied to set_ImuNeDvij, set_ImuDvij and set_ImuOrg, and
               // default sorting is cleared, so rows follow the order the query returns.
               foreach (set_ImuNeDvij nd in ind)
               {
                  // Num is Oid + 1 and Amort is balance value minus residual value: Oid 7,
                  // CenaBalans 1000 and CenaOstat 600 give Num 8 and Amort 400. Only the first
                  // incoming and the first outgoing document are used, each with its date as text.
                  // An empty list leaves both of its cells null.
                  dt1.Rows.Add(new object[] {  nd.Oid + 1,
                                            nd.FullName, nd.Adres, nd.KadastrNumber, nd.Area, 
                                            nd.CenaBalans, (nd.CenaBalans - nd.CenaOstat), nd.CenaKadastr,
                                            nd.DocumentsImuIn.Count > 0 ? nd.DocumentsImuIn[0] : null,
                                            nd.DocumentsImuIn.Count > 0 ? nd.DocumentsImuIn[0].Date.ToString() : null,
                                            nd.DocumentsImuOut.Count > 0 ? nd.DocumentsImuOut[0] : null,
                                            nd.DocumentsImuOut.Count > 0 ? nd.DocumentsImuOut[0].Date.ToString() : null,
                                            nd.Balansoderjatel != null ? nd.Balansoderjatel.Name : null,
                                            nd.Obremenenie
                                          });
               }
               // Для движимого имущества
               XPCollection<set_ImuDvij> ido = new XPCollection<set_ImuDvij>(sss, cro); ido.Sorting.Clear();
               foreach (set_ImuDvij nd in ido)
               {
                  // Same layout as dt1 without address, cadastral number, area and cadastral
                  // value; Pravoobladatel again takes the balance holder's name.
                  dt2.Rows.Add(new object[] {  nd.Oid + 1,
                                            nd.FullName,
                                            nd.CenaBalans, (nd.CenaBalans - nd.CenaOstat), 
                                            nd.DocumentsImuIn.Count > 0 ? nd.DocumentsImuIn[0] : null,
                                            nd.DocumentsImuIn.Count > 0 ? nd.DocumentsImuIn[0].Date.ToString() : null,
                                            nd.DocumentsImuOut.Count > 0 ? nd.DocumentsImuOut[0] : null,
                                            nd.DocumentsImuOut.Count > 0 ? nd.DocumentsImuOut[0].Date.ToString() : null,
                                            nd.Balansoderjatel != null ? nd.Balansoderjatel.Name : null,
                                            nd.Obremenenie
                                          });
               }
               // Для юр лиц
               XPCollection<set_ImuOrg> org1 = new XPCollection<set_ImuOrg>(sss, cro); org1.Sorting.Clear();
               foreach (set_ImuOrg org in org1)
               {
                  // Organization values go in unchanged except Num, which is again Oid + 1.
                  dt3.Rows.Add(new object[] { org.Oid + 1,
                                         org.FullName,
                                         org.OPF,
                                         org.Adres,
                                         org.RegNum,
                                         org.RegTime,
                                         org.DocOsnovanie,
                                         org.UstFond,
                                         org.DolyaMO,
                                         org.CenaBalans,
                                         org.CenaOstat,
                                         org.Chislennost
                                       });
               }

               ds.Tables.Add(dt1);
               ds.Tables.Add(dt2);
               ds.Tables.Add(dt3);

               // The template is taken from the Шаблоны folder under the application base
               // directory.
               string templatefile = BVVGlobal.oApp.BaseDirectory + @"\Шаблоны\"+"Реестр объектов муниципального имущества v3 (Приказ 424).xlt";
               cls_MSExcel_VFP excel = new cls_MSExcel_VFP(templatefile,DateTime.MinValue);
               excel.SetText(5,"Текст 5");
               // All three tables are exported in one call, with the flags true and false, whereas
               // Type_Datatable passes false and false.
               excel.ExportTablesToExcel(ds,true, false);
            }
         }
         catch (System.Exception exep)
         {
            BVVGlobal._logger.Debug(string.Format("{0}\r\n                         {1}", exep.Message, exep.StackTrace));
            XtraMessageBox.Show(exep.Message);
         }
      }

      /// <summary>
      /// Exports one table as register section razdel, with empty tables in the other two
      /// positions: razdel 2 gives empty, dt, empty. Any other value adds no tables, so an empty
      /// DataSet is exported. dt must not already belong to another DataSet, because a DataTable
      /// can be in only one.
      /// </summary>
      public void Type_Datatable(DataTable dt, int razdel)
      {
         DataSet ds = new DataSet();
         switch (razdel)
         {
            case 1:
               ds.Tables.Add(dt);
               ds.Tables.Add(new System.Data.DataTable());
               ds.Tables.Add(new System.Data.DataTable());
               break;
            case 2:
               ds.Tables.Add(new System.Data.DataTable());
               ds.Tables.Add(dt);
               ds.Tables.Add(new System.Data.DataTable());
               break;
            case 3:
               ds.Tables.Add(new System.Data.DataTable());
               ds.Tables.Add(new System.Data.DataTable());
               ds.Tables.Add(dt);
               break;
         }

         // The template is named here without a folder, and the templates and output directories
         // come from AppParam, unlike Type_Criteria, which builds the full path itself.
         string templatefile = "Реестр объектов муниципального имущества v3 (Приказ 424).xlt";
         cls_MSExcel_VFP excel = 
             new cls_MSExcel_VFP(templatefile, DateTime.Now,
              BVVGlobal.oApp.AppParam.TemplatesDir,
              BVVGlobal.oApp.AppParam.OutDir);

         excel.ExportTablesToExcel(ds, false, false);
      }
   }
}
