/*
 * A user control that loads the people linked to one item and one people type from SQLite and
 * draws their rate shares as a pie chart. RefreshData clears Data, runs the query filtered by
 * ItemId and PeopleType, adds one entry per row that has both an Id and a RateShare, and then
 * calls RefreshCtrl. RefreshCtrl rebuilds the pie from Data, colouring slices by position, and
 * adds a red "non affecté" slice for any part of 100 that is left over. ItemId and PeopleType have
 * to be set before RefreshData runs.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using static CommonLib.Strings;
using static GfxLib.Screen.Scale;
using static DataBaseLib.DB;

namespace PeldeNex.Inventaires.Components
{
    public partial class PeopleRateShareGraphCtrl : UserControl
    {
        #region Propriétés...

        private bool _ReadOnly = false;
        private bool _ShowLegend = true;

        private int _ItemId = -1;
        private People.Type _PeopleType = People.Type.User;

        private PeopleRateShareGraphObject.DataCollection _Data = null;

        /// <summary>
        /// With Content visibility the designer serializes the collection's items instead of
        /// assigning a new collection; the setter discards any value, so the getter returns the
        /// collection created in the constructor.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PeopleRateShareGraphObject.DataCollection Data
        {
            get { return _Data; }
            set { }
        }


        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                if (_ReadOnly != value)
                {
                    _ReadOnly = value;

                    ControlsState();
                    ControlsResize();
                }
            }
        }

        public bool ShowLegend
        {
            get { return _ShowLegend; }
            set
            {
                _ShowLegend = value;

                // The chart legend is shown or hidden at once, without a refresh.
                this.PieChartControl.Legend.Visible = _ShowLegend;
            }
        }

        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        /// <summary>
        /// RefreshData sends this value to the query as an integer through Convert.ToInt32.
        /// </summary>
        public People.Type PeopleType
        {
            get { return _PeopleType; }
            set { _PeopleType = value; }
        }

        #endregion

        public PeopleRateShareGraphCtrl()
        {
            InitializeComponent();

            Factor.Controls.Set(this.Controls, components);
            
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.TabStop = true;
            
            // The collection is given this control as its owner and is built after
            // InitializeComponent.
            _Data = new PeopleRateShareGraphObject.DataCollection(this);
        }

        private void Ctrl_Load(object sender, EventArgs e)
        {
            ControlsState();
            ControlsResize();
        }

        #region Méthodes...
        private void ControlsState()
        {
        }

        private void ControlsResize()
        {
        }

        public void RefreshData()
        {
            this.Data.Clear();

            SQLiteCommand Command = new SQLiteCommand();
            Command.Connection = Connection.DBConnection;
            // The LEFT JOIN keeps share rows whose person has no PEOPLE record; their Name and
            // CompanyName read as null, so their label stays "Inconnu". Ordering by RateShare
            // descending gives the largest shares the first colours in RefreshCtrl, and ties keep
            // Id order.
            Command.CommandText = "SELECT [ITEMPEOPLELIST].[Id], [ITEMPEOPLELIST].[Id_File], [ITEMPEOPLELIST].[Id_Item], [ITEMPEOPLELIST].[Id_People], [PEOPLE].[Id] as PeopleId, "
                                + "[ITEMPEOPLELIST].[PeopleType], [ITEMPEOPLELIST].[RateShare], [ITEMPEOPLELIST].[Description], [ITEMPEOPLELIST].[Comment], "
                                + "[PEOPLE].[Code], [PEOPLE].[CompanyName], [PEOPLE].[Civility], [PEOPLE].[Name], [PEOPLE].[ForeName] "
                                + "FROM [ITEMPEOPLELIST] LEFT JOIN [PEOPLE] ON [PEOPLE].[Id]=[ITEMPEOPLELIST].[Id_People] "
                                + "WHERE [ITEMPEOPLELIST].[Id_Item]=@Id_Item AND [ITEMPEOPLELIST].[PeopleType]=@PeopleType "
                                + "ORDER BY [ITEMPEOPLELIST].[RateShare] DESC, [ITEMPEOPLELIST].[Id]";
            Command.Parameters.AddWithValue("@Id_Item", ItemId);
            Command.Parameters.AddWithValue("@PeopleType", Convert.ToInt32(PeopleType));
            SQLiteDataReader Reader = Command.ExecuteReader();
            if (Reader.HasRows)
            {
                while (Reader.Read())
                {
                    // Skipped rows add nothing to the total in RefreshCtrl, so their share shows
                    // up inside the unassigned slice.
                    if ((Reader["Id"] != DBNull.Value) && (Reader["RateShare"] != DBNull.Value))
                    {
                        int Id = Convert.ToInt32(Reader["Id"]);
                        int RateShare = Convert.ToInt32(Reader["RateShare"]);
                        String People = "Inconnu";
                        // With neither Name nor CompanyName the label stays "Inconnu"; an empty
                        // company name falls back to the formatted civility, name and forename.
                        if ((Reader["Name"] != DBNull.Value) || (Reader["CompanyName"] != DBNull.Value))
                        {
                            People = Reader["CompanyName"].ToString();
                            if ((People == string.Empty)) People = Format.Identity("", "", Reader["Civility"].ToString(), Reader["Name"].ToString(), Reader["ForeName"].ToString());
                        }
                        this.Data.Add(new PeopleRateShareGraphObject.Data(Id, People, RateShare));
                    }
                }
            }
            Reader.Close();
            Command.Dispose();

            // The chart is rebuilt only after the reader has been fully consumed and closed.
            RefreshCtrl();
        }

        public void RefreshCtrl()
        {
            int Count = 0;
            decimal total;
            total = 0;

            // The designer's currency format is replaced by the culture's percent format, and
            // slice text shows each value.
            PieChartControl.ValueFormatString = CommonLib.Culture.Format.PercentString();
            PieChartControl.TextFormatString = "<Value>";
            PieChartControl.PieData.Clear();
            if (this.Data.Count > 0)
            {
                foreach (PeopleRateShareGraphObject.Data Item in this.Data)
                {
                    ++Count;
                    // Count is 1-based, so the first and largest share asks GetColor for colour 1.
                    Color BarColor = People.Item.OwnerRateShare.GetColor(Count);
                    // Each colour is drawn at alpha 230, and the person's label serves as both
                    // slice texts.
                    PieChartControl.PieData.Add(new ChartCtrl.Data.PieValue((decimal)Item.RateValue, Color.FromArgb(230, BarColor), 0, Item.People, Item.People));
                    total += (decimal)Item.RateValue;
                }
            }
            // With shares of 50 and 30, total is 80 and a red slice of 20 is added; with no data,
            // the whole pie is one red slice of 100. At 100 or more no slice is added, and the
            // real shares are drawn as they are.
            if (total < 100) PieChartControl.PieData.Add(new ChartCtrl.Data.PieValue(100 - total, Color.FromArgb(230, Color.Red), 0, "non affecté", "non affecté"));
            PieChartControl.RefreshPie();
        }

        #endregion
    }
}
