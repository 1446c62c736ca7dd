/*
 * Handles the district tree on the main ribbon form. When the focused node changes, it gathers
 * district keys from that node: a region's children, every district, only ticked districts, or a
 * single district. It combines them with visibility, task, no-realization and variant filters into
 * one XPO criteria and binds an XPView of organisations to gridControlOrgsAndUserEvents. Grid
 * columns, editors, captions, colours and footer summaries are set up only on the first successful
 * load, tracked by _FIRST_INIT_gridView1, after which the saved layout is restored. The _form_load
 * and _load_raions flags stop the reload from running during form load or starting again while one
 * is in progress, and the remaining handlers style root nodes and make checkbox clicks toggle
 * between two states before passing the state through the tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRILIA;
using log4net;
using DevExpress.XtraEditors.Controls;
using DevExpress.Xpo;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraGrid;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Security.Cryptography;
using System.Xml.Xsl;
using DalvoTia.FormCommon.MedKatalog;
using Ionic.Zip;

namespace DalvoTia
{
    public partial class Form1 : RibbonForm
    {
        /// <summary>
        /// Rebuilds the organisation list for the focused tree node. It guards against re-entry,
        /// clears the dependent grids, collects district Oids and turns them into criteria. It then
        /// ANDs all filters, binds the view, runs first-time grid setup and finally refreshes the
        /// row-dependent parts through gridView1_FocusedRowChanged.
        /// </summary>
        private void treeListRaions_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Does nothing while the form is still loading or while a reload is already running,
            // so a second reload never starts in the middle of one.
            if (_form_load || _load_raions)
                return;
            // The flag is set before any work and cleared only after the try/catch, so it is
            // released even when building the view throws.
            _load_raions = true;
            // Both organisation grids and the temporary organisation are cleared first, so a
            // failure below leaves them empty rather than showing rows from the previously focused
            // node.
            gridControlOrgsAndUserEvents.DataSource = null;
            gridControlOrgEvents.DataSource = null;
            SOLRILIAGlobal.oXpo.TmpOrg = null;

            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode node = this.treeListRaions.FocusedNode;
                if (node != null)
                {
                    using (Session ses = SOLRILIAGlobal.oXpo.Get_Session())
                    {
                        // Keys of the districts to filter by. One of the branches below fills it,
                        // and the keys are reloaded through the session afterwards.
                        List<int> oids = new List<int>();
                        // Despite its name this group is an OR: an organisation matches if its
                        // Raion equals any one of the collected districts. It starts with a single
                        // null operand, and real operands are appended to it.
                        DevExpress.Data.Filtering.GroupOperator aGroupAnd = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or,
                                                                new DevExpress.Data.Filtering.CriteriaOperator[] { null });
                        

                        // The node's kind is detected by the runtime type name of its first column
                        // value, not by its level. A region node with children selects all of its
                        // children. A childless region-typed node is one of the special entries,
                        // told apart by display text.
                        if (node.GetValue(0).GetType().Name == "set_Oblast")
                        {
                            if (node.Nodes.Count > 0)
                            {
                                for (int i = 0; i < node.Nodes.Count; i++)
                                {
                                    // Every child of a region node is cast to set_Raion, so a
                                    // child of any other type throws here and the error is
                                    // reported by the catch below.
                                    oids.Add(((set_Raion)node.Nodes[i].GetValue(0)).Oid);
                                }
                            }
                            else
                            {
                                // In the childless case a Raion.Oid = -1 operand is added before
                                // the caption checks. For an entry whose caption matches none of
                                // the three texts, this is the only district operand.
                                aGroupAnd.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("Raion.Oid", -1));
                                // "Все" and "Итого" collect every set_Raion node under every root
                                // node, whatever its check state. Only second-level nodes are
                                // scanned.
                                if (node.GetDisplayText(0) == "Все" || node.GetDisplayText(0) == "Итого")
                                {
                                    foreach (TreeListNode nodeObl in treeListRaions.Nodes)
                                    {
                                        for (int i = 0; i < nodeObl.Nodes.Count; i++)
                                        {
                                            if (nodeObl.Nodes[i].GetValue(0).GetType().Name == "set_Raion")
                                            {
                                                oids.Add(((set_Raion)nodeObl.Nodes[i].GetValue(0)).Oid);
                                            }
                                        }
                                    }
                                }
                                else if (node.GetDisplayText(0) == "Выбранные")
                                {
                                    // "Выбранные" collects only second-level district nodes whose
                                    // checkbox is ticked. With nothing ticked, only the -1 operand
                                    // added above remains.
                                    foreach (TreeListNode nodeObl in treeListRaions.Nodes)
                                    {
                                        for (int i = 0; i < nodeObl.Nodes.Count; i++)
                                        {
                                            if (nodeObl.Nodes[i].Checked)
                                                if (nodeObl.Nodes[i].GetValue(0).GetType().Name == "set_Raion")
                                                {
                                                    oids.Add(((set_Raion)nodeObl.Nodes[i].GetValue(0)).Oid);
                                                }
                                        }
                                    }
                                }
                            }

                        }
                        else if (node.GetValue(0).GetType().Name == "set_Raion")
                        {
                            // A focused district node selects just itself.
                            oids.Add(((set_Raion)node.GetValue(0)).Oid);
                        }
                        
                        // Each key is fetched again in this session with alwaysGetFromDb set to
                        // true, so the criteria refer to objects owned by ses, and keys that are
                        // no longer found are skipped. For example, oids {5, 9} where 9 no longer
                        // exists adds only Raion = district 5.
                        for (int i = 0; i < oids.Count; i++)
                        {
                            set_Raion raionTypeReal = 
                                ses.GetObjectByKey< set_Raion>(
                                oids[i], true);
                            if (raionTypeReal != null)
                            {
                                aGroupAnd.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("Raion", raionTypeReal));

                            }

                        }

                        // Stays null and is passed as an operand of the AND group below.
                        DevExpress.Data.Filtering.CriteriaOperator nameCriteria=null;

                        DevExpress.Data.Filtering.CriteriaOperator orgCriteria1 = null;
                        // Visibility filter from the image combo. Index 0 keeps only fl_visible =
                        // true and index 1 only false. Any other index, including -1 for no
                        // selection, adds no filter.
                        switch (this.imageComboVisibleOrgs.SelectedIndex)
                        {
                            case 0:
                                orgCriteria1 = new DevExpress.Data.Filtering.BinaryOperator("fl_visible", true, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
                                break;
                            case 1:
                                orgCriteria1 = new DevExpress.Data.Filtering.BinaryOperator("fl_visible", false, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
                                break;
                            default:
                                break;
                        }

                        DevExpress.Data.Filtering.CriteriaOperator orgCriteriaNoReal = null;
                        // The no-realization filter applies only when exactly one task is checked
                        // and the bar check item is on.
                        if (this.checkedComboTasks.Properties.Items.GetCheckedValues().Count == 1 && this.barCheckItemNoRealiz.Checked)
                        {
                            set_Task aTaskReal =
                                ses.GetObjectByKey<set_Task>(((set_Task)this.checkedComboTasks.Properties.Items.GetCheckedValues()[0]).Oid, true);
                            // Keeps organisations that have no OrgRealizDocs document dated in the
                            // work date's year that contains a detail whose nomenclature group's
                            // Task is the chosen task. For example, with WorkDate in year Y, an
                            // organisation whose matching document is dated Y-1 still passes, but
                            // one with a matching document dated Y is excluded.
                            orgCriteriaNoReal = new DevExpress.Data.Filtering.NotOperator(
                                new DevExpress.Data.Filtering.ContainsOperator(
                                    "OrgRealizDocs", new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And,
                                        new DevExpress.Data.Filtering.CriteriaOperator[]{
                                        new DevExpress.Data.Filtering.BinaryOperator(DevExpress.Data.Filtering.CriteriaOperator.Parse("GetYear(Date)"), SOLRILIAGlobal.oApp.WorkDate.Year, DevExpress.Data.Filtering.BinaryOperatorType.Equal),
                                        new DevExpress.Data.Filtering.ContainsOperator(
                                            "OrgRealizDocDetails",
                        
                                            new DevExpress.Data.Filtering.BinaryOperator(
                                                "OrgNomeklatur.OrgNomeklaturGroup.Task",
                                                aTaskReal
                                          ))})
                                )
                            );
                        }
                        // Task criteria come from GetCriteriaTasks for the Tasks property and are
                        // ANDed with the other filters.
                        DevExpress.Data.Filtering.CriteriaOperator nameCriteriaWhereSQL =
                            GetCriteriaTasks(ses, "Tasks");

                        DevExpress.Data.Filtering.GroupOperator orgCriteriaVariant = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or, new DevExpress.Data.Filtering.CriteriaOperator[] { null });
                        // The variant filter is added only for a partial selection. If no variant
                        // or every variant is checked, the group keeps just its null operand. For
                        // example, 2 of 5 checked gives OrgVariant = a OR OrgVariant = b.
                        if (this.checkedComboOrgVariants.Properties.Items.GetCheckedValues().Count>0 &&
                            this.checkedComboOrgVariants.Properties.Items.GetCheckedValues().Count!=this.checkedComboOrgVariants.Properties.Items.Count)
                        {
                            foreach (set_OrgVariant item in this.checkedComboOrgVariants.Properties.Items.GetCheckedValues())
                            {
 
                                set_OrgVariant aVariant =
                                    ses.GetObjectByKey< set_OrgVariant>(
                                    item.Oid, true);
                                orgCriteriaVariant.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("OrgVariant", aVariant));
                            }
                        }
                       
                        // Despite its name this is the AND of all filters: districts, visibility,
                        // tasks, no-realization and variants.
                        DevExpress.Data.Filtering.GroupOperator aGroupOr = new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.And,
                            new DevExpress.Data.Filtering.CriteriaOperator[] { aGroupAnd, orgCriteria1, nameCriteria 
                            , nameCriteriaWhereSQL ,orgCriteriaNoReal,orgCriteriaVariant});

                        // The template combo's selected item must be a set_ShablonView, and a null
                        // selection throws into the catch. Its Oid drives both the field list and
                        // the column setup below.
                        int shablon = ((set_ShablonView)this.cmbShablonView.SelectedItem).Oid;
                        bool viewSummaDolg = Convert.ToBoolean(SOLRILIAGlobal.oFunc.Get_LocalSettings_Param(
                            null, "form_ProgramSettings_chkViewSummaDolga", "false"));


                        // The fixed properties that the setup below refers to by name (Oid,
                        // fl_visible, WhatToDo, Raion.Name) come first. The template's fields are
                        // appended directly through {0}, and the debt field goes at the end when
                        // the setting is on.
                        string whatfields = string.Format("Oid;fl_visible;WhatToDo;Raion.Name{0}", 
                            SOLRILIAGlobal.oFunc.Get_fields_for_View(ses, shablon));
                        if (viewSummaDolg)
                        {
                            whatfields = whatfields + ";OrgInfo.SummaDolga";
                        }
                        DevExpress.Xpo.XPView aView = new DevExpress.Xpo.XPView(ses,
                                typeof(set_Org), whatfields ,
                                aGroupOr);
                        if (aView != null)
                        {

                            // Rows sort by district name, then by organisation Name. Name is not
                            // one of the fixed properties, so this sort relies on the template's
                            // field list supplying it.
                            aView.Properties["Raion.Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                            aView.Properties["Name"].Sorting = DevExpress.Xpo.SortDirection.Ascending;
                            // Columns are cleared only on the first build, so the grid creates
                            // columns from the new view's properties. Later reloads keep the
                            // existing columns and only swap the data source.
                            if (_FIRST_INIT_gridView1)
                            {
                                //FIRST INITIALIZE
                                this.gridView1.Columns.Clear();  
                            }
                            this.gridControlOrgsAndUserEvents.DataSource = aView;

                            if (_FIRST_INIT_gridView1)
                            {
                                // Visibility editor: the value true shows image 11 ("Visible") and
                                // false shows image 12.
                                RepositoryItemImageComboBox aRepositoryItemImageComboBox1
                                    = this.gridControlOrgsAndUserEvents.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
                                aRepositoryItemImageComboBox1.SmallImages = this.imageCollection1;
                                aRepositoryItemImageComboBox1.Items.Add(
                                    new ImageComboBoxItem("Visible", true, 11));
                                aRepositoryItemImageComboBox1.Items.Add(
                                    new ImageComboBoxItem("Unvisible", false, 12));
                                
                                aRepositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                                this.gridView1.Columns["fl_visible"].ColumnEdit = aRepositoryItemImageComboBox1;

                                RepositoryItemImageComboBox aRepositoryItemImageComboBox2
                                    = this.gridControlOrgsAndUserEvents.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
                                aRepositoryItemImageComboBox2.SmallImages = this.imageCollectionWhatToDo;
                                // The WhatToDo editor gets one item per set_WhatToDo record,
                                // matched by Oid and drawn with that record's ImageIndex. The list
                                // is built only during first initialisation.
                                XPCollection<set_WhatToDo> aWhatToDo = new XPCollection<set_WhatToDo>(ses);
                                foreach (set_WhatToDo item in aWhatToDo)
                                {
                                    aRepositoryItemImageComboBox2.Items.Add(
                                        new ImageComboBoxItem(item.Name, item.Oid, item.ImageIndex));
                                }
                                aRepositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
                                this.gridView1.Columns["WhatToDo"].ColumnEdit = aRepositoryItemImageComboBox2;

                                // Oid stays in the view but is hidden. The two icon columns get
                                // fixed 10-pixel widths and single-character captions.
                                this.gridView1.Columns["Oid"].Visible = false;
                                this.gridView1.Columns["fl_visible"].Caption = "v";
                                this.gridView1.Columns["fl_visible"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                this.gridView1.Columns["WhatToDo"].Caption = "!";
                                this.gridView1.Columns["WhatToDo"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                this.gridView1.Columns["Raion.Name"].Caption = "Район";
                                this.gridView1.Columns["fl_visible"].Width = 10;
                                this.gridView1.Columns["WhatToDo"].Width = 10;
                                this.gridView1.Columns["Raion.Name"].Width = 100;
                                this.gridView1.Columns["fl_visible"].OptionsColumn.FixedWidth = true;
                                this.gridView1.Columns["WhatToDo"].OptionsColumn.FixedWidth = true;
                                this.gridView1.Columns["Raion.Name"].OptionsColumn.FixedWidth = true;

                                // The template fills in the grid view after the fixed columns
                                // above have been configured.
                                SOLRILIAGlobal.oFunc.Fill_GridView_from_Shablon(ses, shablon, this.gridView1);
                                // For the template named "1С", headers and cells of the
                                // OrgInfoOther fields get a colour per group: the ...B fields
                                // Maroon on LavenderBlush, the ...Z fields a brown shade on
                                // LightYellow, and the ITS and licence-date fields DarkBlue on
                                // LightCyan. These lookups by column name expect that template to
                                // include every one of these fields.
                                if(((set_ShablonView)this.cmbShablonView.SelectedItem).Name=="1С")
                                {
                                    //заголовки колонок бух (1с)
                                    this.gridView1.Columns["OrgInfoOther.F1cComment"].AppearanceHeader.ForeColor = Color.Maroon;
                                    this.gridView1.Columns["OrgInfoOther.F1cUserB.Name"].AppearanceHeader.ForeColor = Color.Maroon;
                                    this.gridView1.Columns["OrgInfoOther.F1cWorkingB"].AppearanceHeader.ForeColor = Color.Maroon;
                                    this.gridView1.Columns["OrgInfoOther.F1CRegNumB"].AppearanceHeader.ForeColor = Color.Maroon;
                                    this.gridView1.Columns["OrgInfoOther.PlatformB.Name"].AppearanceHeader.ForeColor = Color.Maroon;
                                    this.gridView1.Columns["OrgInfoOther.ConfigB.Name"].AppearanceHeader.ForeColor = Color.Maroon;

                                    this.gridView1.Columns["OrgInfoOther.F1cCommentZ"].AppearanceHeader.ForeColor = Color.FromArgb(110,80,6);
                                    this.gridView1.Columns["OrgInfoOther.F1cUserZ.Name"].AppearanceHeader.ForeColor = Color.FromArgb(110, 80, 6);
                                    this.gridView1.Columns["OrgInfoOther.F1cWorkingZ"].AppearanceHeader.ForeColor = Color.FromArgb(110, 80, 6);
                                    this.gridView1.Columns["OrgInfoOther.F1CRegNumZ"].AppearanceHeader.ForeColor = Color.FromArgb(110, 80, 6);
                                    this.gridView1.Columns["OrgInfoOther.PlatformZ.Name"].AppearanceHeader.ForeColor = Color.FromArgb(110, 80, 6);
                                    this.gridView1.Columns["OrgInfoOther.ConfigZ.Name"].AppearanceHeader.ForeColor = Color.FromArgb(110, 80, 6);

                                    this.gridView1.Columns["OrgInfoOther.F1cCommentITS"].AppearanceHeader.ForeColor = Color.DarkBlue;
                                    this.gridView1.Columns["OrgInfoOther.F1CLicDateFrom"].AppearanceHeader.ForeColor = Color.DarkBlue;
                                    this.gridView1.Columns["OrgInfoOther.F1CLicDateTo"].AppearanceHeader.ForeColor = Color.DarkBlue;
                                    this.gridView1.Columns["OrgInfoOther.ITSVariant.Name"].AppearanceHeader.ForeColor = Color.DarkBlue;
                                    //фоны
                                    this.gridView1.Columns["OrgInfoOther.F1cComment"].AppearanceCell.BackColor = Color.LavenderBlush; 
                                    this.gridView1.Columns["OrgInfoOther.F1cUserB.Name"].AppearanceCell.BackColor = Color.LavenderBlush;
                                    this.gridView1.Columns["OrgInfoOther.F1cWorkingB"].AppearanceCell.BackColor = Color.LavenderBlush;
                                    this.gridView1.Columns["OrgInfoOther.F1CRegNumB"].AppearanceCell.BackColor = Color.LavenderBlush;
                                    this.gridView1.Columns["OrgInfoOther.PlatformB.Name"].AppearanceCell.BackColor = Color.LavenderBlush;
                                    this.gridView1.Columns["OrgInfoOther.ConfigB.Name"].AppearanceCell.BackColor = Color.LavenderBlush;

                                    this.gridView1.Columns["OrgInfoOther.F1cCommentZ"].AppearanceCell.BackColor = Color.LightYellow;
                                    this.gridView1.Columns["OrgInfoOther.F1cUserZ.Name"].AppearanceCell.BackColor = Color.LightYellow; 
                                    this.gridView1.Columns["OrgInfoOther.F1cWorkingZ"].AppearanceCell.BackColor = Color.LightYellow;
                                    this.gridView1.Columns["OrgInfoOther.F1CRegNumZ"].AppearanceCell.BackColor = Color.LightYellow;
                                    this.gridView1.Columns["OrgInfoOther.PlatformZ.Name"].AppearanceCell.BackColor = Color.LightYellow;
                                    this.gridView1.Columns["OrgInfoOther.ConfigZ.Name"].AppearanceCell.BackColor = Color.LightYellow;

                                    this.gridView1.Columns["OrgInfoOther.F1cCommentITS"].AppearanceCell.BackColor = Color.LightCyan;
                                    this.gridView1.Columns["OrgInfoOther.F1CLicDateFrom"].AppearanceCell.BackColor = Color.LightCyan;
                                    this.gridView1.Columns["OrgInfoOther.F1CLicDateTo"].AppearanceCell.BackColor = Color.LightCyan;
                                    this.gridView1.Columns["OrgInfoOther.ITSVariant.Name"].AppearanceCell.BackColor = Color.LightCyan;

                                }
                                // The debt column shows currency with two decimals ("c2") at a
                                // fixed 108-pixel width.
                                if (viewSummaDolg)
                                {
                                    this.gridView1.Columns["OrgInfo.SummaDolga"].Caption = "СуммаДолга";
                                    this.gridView1.Columns["OrgInfo.SummaDolga"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                    this.gridView1.Columns["OrgInfo.SummaDolga"].DisplayFormat.FormatString = "c2";
                                    this.gridView1.Columns["OrgInfo.SummaDolga"].Width = 108;
                                    this.gridView1.Columns["OrgInfo.SummaDolga"].OptionsColumn.FixedWidth = true;
                                    // The footer is shown only when _viewTabPageOrgDogovors is set
                                    // and the separate local setting is true. It shows a row count
                                    // under the district column and, unless the user's
                                    // FlRuleAnalizSimple rule is set, the debt total formatted n2.
                                    if (_viewTabPageOrgDogovors && 
                                        Convert.ToBoolean(SOLRILIAGlobal.oFunc.
                                                Get_LocalSettings_Param(null, "form_ProgramSettings_chkViewSummaDolgaItogo", "false")))
                                    {

                                        gridView1.OptionsView.ShowFooter = true;
                                        this.gridView1.Columns["Raion.Name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Oid", "Кол:= {0}");
                                        if (!SOLRILIAGlobal.oXpo.User.Rule.FlRuleAnalizSimple)
                                        {
                                            this.gridView1.Columns["OrgInfo.SummaDolga"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "OrgInfo.SummaDolga", "И:= {0:n2}");
                                        }
                                    }

                                }

                                // The flag is cleared only after all setup succeeds. If setup
                                // throws partway, the next reload clears the columns again and
                                // repeats the whole setup.
                                _FIRST_INIT_gridView1 = false;



                                // The saved layout is restored last, so it is applied over the
                                // defaults set above.
                                ShablonLayoutOnXml("restore");

                                

                            }
                        }



                        ses.Disconnect();
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged at Debug level with message and stack trace, then shown to the
                // user, and the method carries on.
                SOLRILIAGlobal._logger.Debug(String.Format("{0}\r\n                         {1}", ex.Message, ex.StackTrace));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            // Released here on both the success and the error path.
            _load_raions = false;

            // Called directly with null arguments to refresh whatever depends on the focused
            // organisation row after rebinding, so that handler must accept a null sender and null
            // args.
            gridView1_FocusedRowChanged(null, null);

        }

        private void treeListRaions_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void treeListRaions_NodeCellStyle(object sender,
        DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            // Root-level nodes are drawn bold. Their icon is recomputed on every style request:
            // image 8 when expanded and 4 when collapsed.
            if (e.Node.Level == 0)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Node.ImageIndex = (e.Node.Expanded) ? 8 : 4;

            }
        }



        private void treeListRaions_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Two-state toggle: Checked goes to Unchecked, and any other previous state, Unchecked
            // or Indeterminate, goes to Checked. A click therefore never leaves a node
            // indeterminate.
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        private void treeListRaions_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Passes the new state to the child nodes first, then to the parents. These ticks on
            // district nodes are what the "Выбранные" entry reads in the focus handler.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }



    }


}
