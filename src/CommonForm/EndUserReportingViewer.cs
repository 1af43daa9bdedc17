/*
 * Windows Forms dialog that keeps a flat list of saved reports for the open folder and runs them
 * against the SQLite database. On load it builds an XML field model from the columns of the tables
 * named in FromCommand. It hands that model to the column picker and the filter control, then
 * lists the saved reports. Selecting a report loads its stored XML settings into the controls and
 * runs it, and settings are written back before another report is selected, on Run and on close,
 * all keyed by CurrentId. A query fills the grid, while a chart fills ChartData with counts that
 * the panel's Paint handler draws.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace CommonForm
{
    /// <summary>
    /// End-user reporting: a tree of saved queries (or charts) of the open folder, kept in
    /// REPORTING_QUERY_TREE/DATA (REPORTING_CHART_TREE/DATA). A query shows the chosen columns
    /// of the rows of FromCommand that pass its filters; a chart counts those rows (IdColumn)
    /// per value of a field and draws the counts as a pie or as bars. The fields offered are the
    /// columns of the tables named in FromCommand.
    /// </summary>
    public partial class EndUserReportingViewer : Form
    {
        /// <summary>
        /// Picks the tree/data table pair and whether the grid or the chart panel is shown; it is
        /// read on load, so it must be set before the form is shown.
        /// </summary>
        public ReportingLib.ReportingType ReportingType = ReportingLib.ReportingType.Query;
        /// <summary>
        /// Appended after the SELECT list and WHERE-less, so it starts with FROM and holds the
        /// joins; BuildFieldsModel also scans it for table names.
        /// </summary>
        public string FromCommand = "";
        /// <summary>
        /// Qualified key column such as [P].[Id]; queries group on it and charts count its distinct
        /// values, so each record counts once however many rows the joins give.
        /// </summary>
        public string IdColumn = "";

        /// <summary>
        /// Built once on load and shared by the field list, the column picker and the filter
        /// control, so all three name fields alike.
        /// </summary>
        private string XmlFieldsModel = "";
        private List<MiscCtrl.QueryField> Fields = new List<MiscCtrl.QueryField>();
        /// <summary>
        /// Tree row Id of the selected report, -1 when none; every load, save, rename and run is
        /// keyed on it.
        /// </summary>
        private int CurrentId = -1;
        /// <summary>
        /// Label/count pairs from the last chart run, in query order (largest count first); Paint
        /// draws only from this list.
        /// </summary>
        private List<KeyValuePair<string, long>> ChartData = new List<KeyValuePair<string, long>>();
        /// <summary>
        /// Bar or slice i and its legend square both use Palette[i % 12], so colours repeat from
        /// the thirteenth group on.
        /// </summary>
        private static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.HotPink, Color.SlateGray, Color.YellowGreen, Color.Sienna, Color.CornflowerBlue };

        public EndUserReportingViewer()
        {
            InitializeComponent();
        }

        private bool IsQuery { get { return ReportingType == ReportingLib.ReportingType.Query; } }
        private string TreeTable { get { return IsQuery ? "[REPORTING_QUERY_TREE]" : "[REPORTING_CHART_TREE]"; } }
        private string DataTable { get { return IsQuery ? "[REPORTING_QUERY_DATA]" : "[REPORTING_CHART_DATA]"; } }
        /// <summary>
        /// IdColumn must contain a dot. For "[P].[Id]" the last dot is at index 3, giving "[P]" +
        /// ".[Id_File]" = "[P].[Id_File]", the folder column of the key's table.
        /// </summary>
        private string IdFileColumn { get { return IdColumn.Substring(0, IdColumn.LastIndexOf('.')) + ".[Id_File]"; } }

        private void Enter_Load(object sender, EventArgs e)
        {
            Text = IsQuery ? "Requêteur" : "Statistiques";
            Lab_Tree.Text = IsQuery ? "Requêtes" : "Graphiques";
            // The model has to exist before it is parsed into Fields and handed to the controls
            // below, since the group-by list and the saved settings are resolved against it.
            XmlFieldsModel = BuildFieldsModel();
            Fields = MiscCtrl.QueryField.Parse(XmlFieldsModel, "");
            SelectColumnsCtrl.XmlFieldsDataSetString = XmlFieldsModel;
            EnterQueryListCtrl.XmlFieldsDataSetString = XmlFieldsModel;
            foreach (MiscCtrl.QueryField F in Fields) Cb_GroupBy.Items.Add(F);
            Cb_ChartType.Items.AddRange(new object[] { "Secteurs", "Barres" });
            Cb_ChartType.SelectedIndex = 0;
            // Only the tab matching the report type is added, followed by the filters tab.
            Tabs_Settings.TabPages.Add(IsQuery ? Tab_Columns : Tab_Chart);
            Tabs_Settings.TabPages.Add(Tab_Filters);
            if (IsQuery) Pan_Chart.Visible = false; else Grid_Result.Visible = false;
            LoadTree();
            // Setting SelectedNode raises AfterSelect, which loads and runs the first report;
            // BeforeSelect also fires but saves nothing while CurrentId is still -1.
            if (Tree_Reports.Nodes.Count > 0) Tree_Reports.SelectedNode = Tree_Reports.Nodes[0];
            // Still needed when the tree is empty, because then no selection event disables the
            // buttons.
            ControlsState();
        }

        private void Enter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps edits made since the last run; does nothing when no report is selected.
            SaveSettings();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ControlsState()
        {
            // Everything bound to one report is disabled while none is selected; Btn_Add is left
            // as it is so a first report can always be created.
            bool Sel = CurrentId != -1;
            Btn_Rename.Enabled = Sel;
            Btn_Delete.Enabled = Sel;
            Btn_Run.Enabled = Sel;
            Tabs_Settings.Enabled = Sel;
        }

        /// <summary>
        /// Field model of the columns of every table (and alias) of the FROM clause, without the
        /// identifiers and pictures; a column named by the program's field models (*Fields.xml)
        /// takes its title from there, and those come first.
        /// </summary>
        private string BuildFieldsModel()
        {
            // Keyed by SQL expression; when several model files name the same column, the first
            // title read wins.
            Dictionary<string, string> Titles = new Dictionary<string, string>();
            foreach (string FileName in System.IO.Directory.GetFiles(AppLib.Path.DataModel(), "*Fields.xml"))
                foreach (MiscCtrl.QueryField Q in MiscCtrl.QueryField.Parse(System.IO.File.ReadAllText(FileName), ""))
                    if (!Titles.ContainsKey(Q.Sql)) Titles.Add(Q.Sql, Q.Title);
            StringBuilder Titled = new StringBuilder(), Others = new StringBuilder();
            // Captures the table after FROM or JOIN and an alias written with AS, brackets
            // optional. "FROM [Person] AS [P] JOIN Address" gives (Person, P) and (Address,
            // Address). Without AS the table name serves as alias.
            foreach (Match M in Regex.Matches(FromCommand, @"(?:FROM|JOIN)\s+\[?(\w+)\]?(?:\s+AS\s+\[?(\w+)\]?)?", RegexOptions.IgnoreCase))
            {
                string Table = M.Groups[1].Value;
                string Alias = M.Groups[2].Success ? M.Groups[2].Value : Table;
                using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand("PRAGMA table_info([" + Table + "])"))
                using (SQLiteDataReader Dr = Cmd.ExecuteReader())
                {
                    while (Dr.Read())
                    {
                        string Col = Dr["name"].ToString();
                        string Type = Dr["type"].ToString();
                        // Id, Id_ keys and BLOB columns are left out, so they can be neither
                        // shown, filtered nor grouped on.
                        if (Col == "Id" || Col.StartsWith("Id_") || Type.ToUpper() == "BLOB") continue;
                        // The SQL uses the alias, so the same table joined twice under two aliases
                        // yields two distinct fields.
                        string Sql = "[" + Alias + "].[" + Col + "]", Title;
                        bool Known = Titles.TryGetValue(Sql, out Title);
                        // A column absent from the model files is titled "Alias.Col", e.g.
                        // "P.Name".
                        if (!Known) Title = Alias + "." + Col;
                        (Known ? Titled : Others).Append("<Field Name='" + MiscCtrl.QueryField.Escape(Alias + "." + Col) + "' Title='" + MiscCtrl.QueryField.Escape(Title)
                            + "' Sql='" + Sql + "' DataType='" + MiscCtrl.QueryField.Escape(Type) + "' />");
                    }
                }
            }
            // Titled fields come first, and each group keeps the order of the FROM clause and of
            // the table's columns.
            return "<Fields>" + Titled + Others + "</Fields>";
        }

        #region "Tree"
        private void LoadTree()
        {
            Tree_Reports.Nodes.Clear();
            // Only the open folder's reports, ordered by NodePos then Id; each node's Tag holds
            // the row Id as an int, read back by AfterSelect and Delete.
            using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand("SELECT [Id], [NodeTitle] FROM " + TreeTable + " WHERE [Id_File]=@Id_File ORDER BY [NodePos], [Id]"))
            {
                Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
                using (SQLiteDataReader Dr = Cmd.ExecuteReader())
                    while (Dr.Read()) Tree_Reports.Nodes.Add(new TreeNode(Dr["NodeTitle"].ToString()) { Tag = Convert.ToInt32(Dr["Id"]) });
            }
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            string Title = InputText(Btn_Add.Text, IsQuery ? "Nouvelle requête" : "Nouveau graphique");
            // Null means cancelled or blank, so nothing is inserted.
            if (Title == null) return;
            int Id;
            using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand("INSERT INTO " + TreeTable + " ([Id_File], [NodeTitle], [NodeLevel], [NodeIndex], [NodePos], [NodeImageIndex], [NodeFullPath]) VALUES (@Id_File, @Title, 0, 0, @Pos, 0, @Title)"))
            {
                Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
                Cmd.Parameters.AddWithValue("@Title", Title);
                // The current node count as position makes the new report sort last when the tree
                // is reloaded.
                Cmd.Parameters.AddWithValue("@Pos", Tree_Reports.Nodes.Count);
                Cmd.ExecuteNonQuery();
            }
            // Reads the tree row's Id; it must come before the second INSERT, which would replace
            // last_insert_rowid.
            Id = Convert.ToInt32(DataBaseLib.DB.Scalar("SELECT last_insert_rowid()"));
            // Data starts empty; LoadSettings reads an empty value as a bare <Reporting /> root.
            using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand("INSERT INTO " + DataTable + " ([Id_File], [Id_Tree], [Title], [Data], [Add_Date], [Mod_Date]) VALUES (@Id_File, @Id_Tree, @Title, '', @Date, @Date)"))
            {
                Cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
                Cmd.Parameters.AddWithValue("@Id_Tree", Id);
                Cmd.Parameters.AddWithValue("@Title", Title);
                Cmd.Parameters.AddWithValue("@Date", DateTime.Now);
                Cmd.ExecuteNonQuery();
            }
            TreeNode Node = new TreeNode(Title) { Tag = Id };
            Tree_Reports.Nodes.Add(Node);
            // Selecting the new node saves the previous report through BeforeSelect, then loads
            // and runs the new one through AfterSelect.
            Tree_Reports.SelectedNode = Node;
        }

        private void Btn_Rename_Click(object sender, EventArgs e)
        {
            if (Tree_Reports.SelectedNode == null) return;
            string Title = InputText(Btn_Rename.Text, Tree_Reports.SelectedNode.Text);
            if (Title == null) return;
            // Tree title and data title are updated together so both stay equal; CurrentId matches
            // the selected node once AfterSelect has run.
            foreach (string Sql in new[] { "UPDATE " + TreeTable + " SET [NodeTitle]=@Title, [NodeFullPath]=@Title WHERE [Id]=@Id", "UPDATE " + DataTable + " SET [Title]=@Title WHERE [Id_Tree]=@Id" })
                using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand(Sql))
                {
                    Cmd.Parameters.AddWithValue("@Title", Title);
                    Cmd.Parameters.AddWithValue("@Id", CurrentId);
                    Cmd.ExecuteNonQuery();
                }
            Tree_Reports.SelectedNode.Text = Title;
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            TreeNode Node = Tree_Reports.SelectedNode;
            if (Node == null) return;
            if (MessageBox.Show("Souhaitez-vous supprimer « " + Node.Text + " » ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The data row goes before its tree row; both are keyed by the node's Tag.
            foreach (string Sql in new[] { "DELETE FROM " + DataTable + " WHERE [Id_Tree]=@Id", "DELETE FROM " + TreeTable + " WHERE [Id]=@Id" })
                using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand(Sql))
                {
                    Cmd.Parameters.AddWithValue("@Id", (int)Node.Tag);
                    Cmd.ExecuteNonQuery();
                }
            // Reset before removal, so any BeforeSelect raised when the selected node disappears
            // finds nothing to save into the deleted rows.
            CurrentId = -1;
            Tree_Reports.Nodes.Remove(Node);
            // If removal already moved the selection, AfterSelect has set CurrentId and nothing
            // more is done here.
            if (CurrentId == -1 && Tree_Reports.Nodes.Count > 0)
            {
                Tree_Reports.SelectedNode = Tree_Reports.Nodes[0];
                // When setting SelectedNode raised no AfterSelect, the handler is called directly
                // so the first report still gets loaded and run.
                if (CurrentId == -1) Tree_Reports_AfterSelect(Tree_Reports, new TreeViewEventArgs(Tree_Reports.Nodes[0]));
            }
            // Empty tree: the stale result of the deleted report is wiped.
            if (CurrentId == -1) ClearResult();
            ControlsState();
        }

        private void Tree_Reports_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Runs while CurrentId still names the report being left, so its settings go to the
            // right row.
            SaveSettings();
        }

        private void Tree_Reports_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The order matters: Run reads the controls that LoadSettings has just filled.
            CurrentId = e.Node != null ? (int)e.Node.Tag : -1;
            LoadSettings();
            ControlsState();
            Run();
        }
        #endregion

        #region "Settings"
        private void LoadSettings()
        {
            // Data holds <Reporting> with Columns, Queries, GroupBy and ChartType children, each
            // carrying its value as text.
            string Data = "";
            using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand("SELECT [Data] FROM " + DataTable + " WHERE [Id_Tree]=@Id"))
            {
                Cmd.Parameters.AddWithValue("@Id", CurrentId);
                object O = Cmd.ExecuteScalar();
                if (O != null && O != DBNull.Value) Data = O.ToString();
            }
            XmlDocument Doc = new XmlDocument();
            // A missing or empty value becomes an empty root, so every setting below reads as "".
            Doc.LoadXml(Data == "" ? "<Reporting />" : Data);
            SelectColumnsCtrl.XmlSelectedColumnsString = Node(Doc, "Columns");
            SelectColumnsCtrl.Set();
            EnterQueryListCtrl.XmlQueryString = Node(Doc, "Queries");
            EnterQueryListCtrl.Set();
            Cb_GroupBy.SelectedItem = MiscCtrl.QueryField.Find(Fields, Node(Doc, "GroupBy"));
            // Any value other than "Bar", including "", gives the pie.
            Cb_ChartType.SelectedIndex = Node(Doc, "ChartType") == "Bar" ? 1 : 0;
        }

        private static string Node(XmlDocument doc, string name)
        {
            // Looks only at direct children of the root; an absent child gives "".
            XmlNode N = doc.DocumentElement.SelectSingleNode(name);
            return N != null ? N.InnerText : "";
        }

        private void SaveSettings()
        {
            if (CurrentId == -1) return;
            // Get pulls each control's current state into its XML string, which is read just
            // below.
            SelectColumnsCtrl.Get();
            EnterQueryListCtrl.Get();
            XmlDocument Doc = new XmlDocument();
            Doc.AppendChild(Doc.CreateElement("Reporting"));
            MiscCtrl.QueryField G = Cb_GroupBy.SelectedItem as MiscCtrl.QueryField;
            string[,] Values = { { "Columns", SelectColumnsCtrl.XmlSelectedColumnsString }, { "Queries", EnterQueryListCtrl.XmlQueryString }, { "GroupBy", G != null ? G.Name : "" }, { "ChartType", Cb_ChartType.SelectedIndex == 1 ? "Bar" : "Pie" } };
            // InnerText escapes the nested XML of Columns and Queries, and Node reads it back
            // unescaped through InnerText.
            for (int i = 0; i < Values.GetLength(0); i++) Doc.DocumentElement.AppendChild(Doc.CreateElement(Values[i, 0])).InnerText = Values[i, 1];
            using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand("UPDATE " + DataTable + " SET [Data]=@Data, [Mod_Date]=@Date WHERE [Id_Tree]=@Id"))
            {
                Cmd.Parameters.AddWithValue("@Data", Doc.OuterXml);
                Cmd.Parameters.AddWithValue("@Date", DateTime.Now);
                Cmd.Parameters.AddWithValue("@Id", CurrentId);
                Cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region "Run"
        private void Btn_Run_Click(object sender, EventArgs e)
        {
            SaveSettings();
            Run();
        }

        private void ClearResult()
        {
            Grid_Result.Rows.Clear();
            Grid_Result.Columns.Clear();
            ChartData.Clear();
            Pan_Chart.Invalidate();
            Lab_Result.Text = "";
        }

        /// <summary>
        /// The WHERE clause common to queries and charts: the rows of the open folder that pass
        /// the filters, values as parameters of the command.
        /// </summary>
        private string Where(SQLiteCommand cmd)
        {
            // The filter control's XML is refreshed first, so conditions typed but not yet saved
            // still apply.
            EnterQueryListCtrl.Get();
            cmd.Parameters.AddWithValue("@Id_File", AppLib.AppData.Id_File);
            string Condition = MiscCtrl.EnterQueryListCtrl.SqlCondition(EnterQueryListCtrl.XmlQueryString, cmd);
            // With IdColumn "[P].[Id]" and no filters this gives " WHERE [P].[Id_File]=@Id_File";
            // any filter is joined with AND.
            return " WHERE " + IdFileColumn + "=@Id_File" + (Condition != "" ? " AND " + Condition : "");
        }

        private void Run()
        {
            // Cleared first, so an unselected report or one stopped by a missing choice shows no
            // stale result.
            ClearResult();
            if (CurrentId == -1) return;
            if (IsQuery) RunQuery(); else RunChart();
        }

        private void RunQuery()
        {
            SelectColumnsCtrl.Get();
            List<string> Names = MiscCtrl.QueryField.NameList(SelectColumnsCtrl.XmlSelectedColumnsString);
            // The columns keep the order of Fields, not the order in which they were picked, and
            // unknown names are dropped.
            List<MiscCtrl.QueryField> Cols = Fields.FindAll(f => Names.Contains(f.Name));
            if (Cols.Count == 0)
            {
                Lab_Result.Text = "Cochez les colonnes à afficher, puis cliquez sur Exécuter.";
                return;
            }
            using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand(""))
            {
                List<string> Select = new List<string>();
                for (int i = 0; i < Cols.Count; i++)
                {
                    // The aliases C0, C1… keep two same-named columns of different tables apart,
                    // and grid column i is read back by the same alias.
                    Select.Add(Cols[i].Sql + " AS [C" + i + "]");
                    Grid_Result.Columns.Add("C" + i, Cols[i].Title);
                }
                // E.g. "SELECT [P].[Name] AS [C0] FROM … WHERE … GROUP BY [P].[Id] ORDER BY 1":
                // one row per record, sorted on the first shown column.
                Cmd.CommandText = "SELECT " + string.Join(", ", Select.ToArray()) + " " + FromCommand + Where(Cmd) + " GROUP BY " + IdColumn + " ORDER BY 1";
                using (SQLiteDataReader Dr = Cmd.ExecuteReader())
                    while (Dr.Read())
                    {
                        object[] Row = new object[Cols.Count];
                        for (int i = 0; i < Cols.Count; i++) Row[i] = Display(Dr["C" + i]);
                        Grid_Result.Rows.Add(Row);
                    }
            }
            Lab_Result.Text = "Résultat : " + Grid_Result.Rows.Count + " ligne(s)";
        }

        private static string Display(object value)
        {
            // A date at midnight is shown as a short date, any other DateTime in full; NULL
            // becomes "".
            if (value is DateTime) return ((DateTime)value).TimeOfDay == TimeSpan.Zero ? ((DateTime)value).ToShortDateString() : value.ToString();
            return value == DBNull.Value ? "" : value.ToString();
        }

        private void RunChart()
        {
            MiscCtrl.QueryField G = Cb_GroupBy.SelectedItem as MiscCtrl.QueryField;
            if (G == null)
            {
                Lab_Result.Text = "Choisissez le champ de regroupement, puis cliquez sur Exécuter.";
                return;
            }
            long Total = 0;
            using (SQLiteCommand Cmd = DataBaseLib.DB.NewCommand(""))
            {
                // COUNT(DISTINCT) counts each record once per group even when joins repeat it;
                // groups come largest first, ties by label.
                Cmd.CommandText = "SELECT " + G.Sql + " AS [G], COUNT(DISTINCT " + IdColumn + ") AS [N] " + FromCommand + Where(Cmd) + " GROUP BY [G] ORDER BY [N] DESC, [G]";
                using (SQLiteDataReader Dr = Cmd.ExecuteReader())
                    while (Dr.Read())
                    {
                        string Label = Display(Dr["G"]);
                        long N = Convert.ToInt64(Dr["N"]);
                        // NULL and empty group values both show as "(non renseigné)".
                        ChartData.Add(new KeyValuePair<string, long>(Label == "" ? "(non renseigné)" : Label, N));
                        // Total sums the group counts, so a record that falls in two groups
                        // through a join is counted twice here.
                        Total += N;
                    }
            }
            Lab_Result.Text = "Résultat : " + Total + " élément(s) en " + ChartData.Count + " groupe(s)";
            Pan_Chart.Invalidate();
        }

        /// <summary>
        /// Switching type only redraws ChartData, with no new query; the choice is stored at the
        /// next save.
        /// </summary>
        private void Cb_ChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pan_Chart.Invalidate();
        }

        private void Pan_Chart_Paint(object sender, PaintEventArgs e)
        {
            Graphics Gr = e.Graphics;
            Gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle R = Pan_Chart.ClientRectangle;
            // 15 px margin on each side; below 50 px either way nothing is drawn.
            R.Inflate(-15, -15);
            if (ChartData.Count == 0 || R.Width < 50 || R.Height < 50)
            {
                // The message only shows when a report is selected, so an empty tree leaves a
                // blank panel.
                if (CurrentId != -1) Gr.DrawString("Aucune donnée", Font, Brushes.Gray, 15, 15);
                return;
            }
            long Total = 0, Max = 0;
            foreach (KeyValuePair<string, long> D in ChartData) { Total += D.Value; Max = Math.Max(Max, D.Value); }
            if (Cb_ChartType.SelectedIndex == 1)
            {
                // Row height is the space per group clamped to 8–28 px. With 300 px and 5 groups
                // it is 28; with 100 groups it is 8, and the loop stops after 37 bars.
                int H = Math.Max(8, Math.Min(28, R.Height / ChartData.Count));
                // Labels take a third of the width, up to 250 px.
                int LabelW = Math.Min(250, R.Width / 3);
                for (int i = 0; i < ChartData.Count && (i + 1) * H <= R.Height; i++)
                {
                    int Y = R.Top + i * H;
                    // Bars scale to the largest count. With R.Width 600 the label takes 200 px and
                    // bars get 340, so 5 of a max of 10 gives 170 px; the last 60 px keep room for
                    // the count.
                    int W = (int)((R.Width - LabelW - 60) * ChartData[i].Value / Max);
                    Gr.DrawString(ChartData[i].Key, Font, Brushes.Black, new RectangleF(R.Left, Y + 2, LabelW - 5, H - 2), new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap });
                    // Every bar is at least 1 px wide, so a small count still shows.
                    using (SolidBrush B = new SolidBrush(Palette[i % Palette.Length])) Gr.FillRectangle(B, R.Left + LabelW, Y + 2, Math.Max(1, W), H - 4);
                    Gr.DrawString(ChartData[i].Value.ToString(), Font, Brushes.Black, R.Left + LabelW + W + 4, Y + 2);
                }
            }
            else
            {
                // The square pie fits the height and the left half of the width, leaving the right
                // half for the legend.
                int Size = Math.Min(R.Height, R.Width / 2);
                Rectangle Pie = new Rectangle(R.Left, R.Top, Size, Size);
                float Start = -90;
                for (int i = 0; i < ChartData.Count; i++)
                {
                    // Sweeps add up to 360° from -90, so slices start at the top and run
                    // clockwise.
                    float Sweep = 360f * ChartData[i].Value / Total;
                    using (SolidBrush B = new SolidBrush(Palette[i % Palette.Length]))
                    {
                        Gr.FillPie(B, Pie, Start, Sweep);
                        Gr.DrawPie(Pens.White, Pie, Start, Sweep);
                        // Legend rows are 20 px high, stacked from the top beside the pie.
                        int Y = R.Top + i * 20;
                        if (Y + 20 > R.Bottom) continue;
                        Gr.FillRectangle(B, Pie.Right + 20, Y + 3, 12, 12);
                        // Percent with at most one decimal: 1 of 3 gives "33.3 %".
                        Gr.DrawString(ChartData[i].Key + " : " + ChartData[i].Value + " (" + (100.0 * ChartData[i].Value / Total).ToString("0.#") + " %)", Font, Brushes.Black, Pie.Right + 38, Y + 2);
                    }
                    Start += Sweep;
                }
            }
        }

        private void Pan_Chart_Resize(object sender, EventArgs e)
        {
            // Layout depends on the panel size, so any resize redraws it.
            Pan_Chart.Invalidate();
        }
        #endregion

        /// <summary>A small box asking for a name; null when cancelled or left empty.</summary>
        private string InputText(string title, string value)
        {
            using (Form Frm = new Form())
            {
                TextBox Ed = new TextBox { Text = value, Location = new Point(10, 12), Width = 300 };
                Button Ok = new Button { Text = "Ok", DialogResult = DialogResult.OK, Location = new Point(140, 45) };
                Button Cancel = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel, Location = new Point(225, 45) };
                Frm.Text = title;
                Frm.ClientSize = new Size(320, 80);
                Frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                Frm.StartPosition = FormStartPosition.CenterParent;
                Frm.MaximizeBox = false;
                Frm.MinimizeBox = false;
                Frm.ShowInTaskbar = false;
                Frm.Controls.AddRange(new Control[] { Ed, Ok, Cancel });
                // Enter and Esc close the box through the Ok and Cancel buttons' DialogResult.
                Frm.AcceptButton = Ok;
                Frm.CancelButton = Cancel;
                if (Frm.ShowDialog(this) != DialogResult.OK || Ed.Text.Trim() == "") return null;
                return Ed.Text.Trim();
            }
        }
    }
}
