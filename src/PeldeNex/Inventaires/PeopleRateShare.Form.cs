/*
 * Lets the user split a 100 % share of one item among the people linked to it, using five slider
 * controls and a graph control that mirrors their values. On load, the sliders are filled either
 * from the caller's DataStruct list or, when that list is empty, from ITEMPEOPLELIST rows joined
 * to PEOPLE for Id_Item and PeopleType. Sliders that get no entry are hidden and the form shrinks.
 * Entering a slider snapshots every enabled value into RateShare. A change then takes any total
 * above 100 from the other sliders, redraws the graph and updates the warning label. Ok calls
 * SaveData, which writes the values back to the list or to the database.
 */
using System ;
using System.Collections.Generic ;
using System.Windows.Forms ;
using System.Data ;
using System.Data.SQLite ;
using static CommonLib.Strings;
using DataBaseLib;
using static GfxLib.Screen.Scale;
using PeldeNex.Inventaires.Components;

namespace PeldeNex.Inventaires
{
	public partial class PeopleRateShare : Form
	{
    /// <summary>
    /// Item whose shares are edited; it must be set before the form loads, because Enter_Load and
    /// LoadData read it.
    /// </summary>
    public int Id_Item = -1;
    public People.Type PeopleType = People.Type.User;
    /// <summary>
    /// When the caller fills this before showing the form, the form edits the list instead of the
    /// database, and SaveData writes each edited RateValue back into the same entries.
    /// </summary>
    public List<People.Item.DataStruct> DataStruct = new List<People.Item.DataStruct>();
    private bool UseDataStruc = false;
    /// <summary>
    /// Snapshot of the five slider values taken in PeopleRateShareCtrl_Enter; index i holds slider
    /// i+1, and disabled sliders keep 0.
    /// </summary>
    private int[] RateShare = new int[5];

    public PeopleRateShare()
    {
      InitializeComponent();
      Factor.Controls.Set(Controls, components);
    }

    private void Enter_Load(object sender, EventArgs e)
    {
      // The mode is fixed once here, so DataStruct must already be filled when the form loads.
      if (DataStruct.Count>0) UseDataStruc = true;

      PeopleRateShareGraphCtrl.PeopleType = PeopleType;
      PeopleRateShareGraphCtrl.ItemId = Id_Item;

      Lab_ItemDesignation.Text = DB.Direct.GetField("ITEM", "Title", Id_Item).ToString();

      // LoadData enables one slider per entry; the loop below treats any slider still disabled as
      // unused.
      LoadData();

      // Masquer les contrôles non utilisés s'il y en a
      int unusedctrl = 0;
      for (int i=1; i <= 5; i++) 
        if (!((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl"+i.ToString())]).Enabled)
        {
          ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + i.ToString())]).Visible = false;
          unusedctrl += 1;
        }
      // Each hidden slider removes 60 scaled pixels. With two entries, three are hidden: the
      // height drops by 180 and Top moves down by 90, so the centre stays put.
      if (unusedctrl > 0)
      {
        // réduire la hauteur du formaulaire
        Height -= unusedctrl * Factor.ToInt(60);
        // déplacer le styme vers le bas pour conserver le centre
        Top += unusedctrl * Factor.ToInt(60) / 2;
      }
      ControlsState();
    }

    private void Enter_Activated(object sender, EventArgs e)
    {
    }

    private void Enter_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void Btn_Ok_Click(object sender, EventArgs e)
    {
      ((Control)sender).Focus() ; // KeyUp ok
      // SaveData runs before DialogResult is set, because setting it closes a modal form.
      SaveData();
      DialogResult = DialogResult.OK;
    }

    private void ControlsState()
    {
    }

    // un des champs a été modifié
    private void Ed_TextChanged(object sender, EventArgs e)
    {
      ControlsState();
    }

    // Charger les données modifiable en fonction des options choisies --------------------------------
    private void LoadData()
    {
      if (UseDataStruc)
      {
        // charger les données en cours
        PeopleRateShareGraphCtrl.Data.SetDataStruct(DataStruct);
        PeopleRateShareGraphCtrl.RefreshCtrl();

        // Leaves 1 point for each other person, matching MinValue = 1. Three entries give a cap of 98.
        int ratemaxval = 100 - (DataStruct.Count - 1); // total - une part pour chacune des autres personnes

        // Entry i goes to slider i+1 and takes colour GetColor(i+1), so SaveData can map slider n
        // back to DataStruct[n-1].
        for (int ctrl = 0; ctrl <= DataStruct.Count-1; ctrl += 1)
        {
          ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + (ctrl + 1).ToString())]).Enabled = true;

          ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + (ctrl + 1).ToString())]).MaxValue = ratemaxval;

          ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + (ctrl + 1).ToString())]).Id = DataStruct[ctrl].Id;
          ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + (ctrl + 1).ToString())]).People = DataStruct[ctrl].People;
          ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + (ctrl + 1).ToString())]).Value = DataStruct[ctrl].RateValue;
          ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + (ctrl + 1).ToString())]).MinValue = 1;
          ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + (ctrl + 1).ToString())]).TrackBarColor = People.Item.OwnerRateShare.GetColor(ctrl + 1);
        }
      }
      else
      {
        // charger les données en cours
        PeopleRateShareGraphCtrl.RefreshData();

        int maxvalue = 100;
        // Same cap as the list branch: 100 minus one point for every other person, taken from
        // People.Item.Count. With three people the cap is 98.
        maxvalue -= People.Item.Count(Id_Item, PeopleType)-1;
        // Counts only rows that get loaded, so the filled sliders stay numbered 1, 2, 3 even when
        // rows are skipped.
        int ctrlcount = 0;

        // lister les enregistrements
        SQLiteCommand cnx = new SQLiteCommand();
        cnx.Connection = DB.Connection.DBConnection;

        // The largest share goes to slider 1; equal shares are ordered by row Id.
        cnx.CommandText = "SELECT "
          + "[ITEMPEOPLELIST].[Id]"
          + ", [ITEMPEOPLELIST].[Id_File]"
          + ", [ITEMPEOPLELIST].[Id_Item]"
          + ", [ITEMPEOPLELIST].[Id_People]"
          + ", [ITEMPEOPLELIST].[PeopleType]"
          + ", [ITEMPEOPLELIST].[RateShare]"
          + ", [ITEMPEOPLELIST].[Description]"
          + ", [ITEMPEOPLELIST].[Comment]"
          + ", [PEOPLE].[Code]"
          + ", [PEOPLE].[CompanyName]"
          + ", [PEOPLE].[Civility]"
          + ", [PEOPLE].[Name]"
          + ", [PEOPLE].[ForeName]"
          + " FROM [ITEMPEOPLELIST] LEFT JOIN [PEOPLE] ON [PEOPLE].[Id]=[ITEMPEOPLELIST].[Id_People]"
          + " WHERE [ITEMPEOPLELIST].[Id_Item]=" + Id_Item.ToString()
          + " AND [ITEMPEOPLELIST].[PeopleType]="+Convert.ToInt32(PeopleType).ToString()
          + " ORDER BY [ITEMPEOPLELIST].[RateShare] DESC, [ITEMPEOPLELIST].[Id]";

        SQLiteDataReader rd = cnx.ExecuteReader();
        if (rd.HasRows)
        {
          while (rd.Read()) 
          {
            // Rows with a null Id or RateShare fill no slider.
            if ( (rd["Id"] != DBNull.Value)  && (rd["RateShare"] != DBNull.Value) )  
            {
              // Charger la ligne
              ctrlcount += 1;
              int id = Convert.ToInt32(rd["Id"]) ;
              decimal rateshare = Convert.ToDecimal(rd["RateShare"]) ;
              string peoplename = rd["CompanyName"].ToString();
              // When there is no company name, the display name is built from civility, name and
              // forename.
              if (peoplename == string.Empty) peoplename = CommonLib.Strings.Format.Identity("", "", rd["Civility"].ToString(), rd["Name"].ToString(), rd["ForeName"].ToString());

              ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlcount.ToString())]).Enabled = true;
              ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlcount.ToString())]).MaxValue = maxvalue;

              ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlcount.ToString())]).Id = id;
              ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlcount.ToString())]).People = peoplename;
              ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlcount.ToString())]).Value = Convert.ToInt32(rateshare);
              ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlcount.ToString())]).MinValue = 1;
              ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlcount.ToString())]).TrackBarColor = People.Item.OwnerRateShare.GetColor(ctrlcount);
            }
          }
        }    
        // Only the reader and the command are released; the shared DB.Connection stays open.
        rd.Close();
        cnx.Dispose();
      }

      RefreshInfoLab();
    }

    // Sauver les données modifiables en fonction des options choisies --------------------------------
    private void SaveData()
    {
      if (UseDataStruc)
      {
        for (int ctrl = 1; ctrl <= 5; ctrl += 1)
        {
          // Id stays at the designer default of -1 on sliders that LoadData never filled, so those
          // are skipped.
          if (((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Id != -1)
          {
            DataStruct[ctrl - 1].RateValue = ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Value;
          }
        }
      }
      else
      {
        for (int ctrl = 1; ctrl <= 5; ctrl += 1)
        {
          if (((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Id != -1)   
          {
            int id = ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Id;
            int value = ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Value;
            // Each row's RateShare is written by its ITEMPEOPLELIST Id.
            DB.Direct.SetField("ITEMPEOPLELIST", "RateShare", id, value);
          }
        }
      }
    }

    private void RefreshInfoLab()
    {
      // afficher le message d'erreur sur le pourcentage de répartition
      int tot = GetPartSum();
      // Only a total below 100 shows the warning, e.g. 60 + 30 gives "… TOTAL DE 90 %". Totals
      // above 100 are trimmed down by PeopleRateShareCtrl_ValueChanged.
      if (tot < 100)
      {
        Lab_Info.Text = "REPARTITION INCOHERENTE AVEC UN TOTAL DE " + tot.ToString()+ " %";
        Lab_Info.Visible = true;
      }
      else
        Lab_Info.Visible = false;

    }

    private int GetPartSum()
    {
      int some = 0;
      for (int ctrl = 1; ctrl <= 5; ctrl += 1)
      {
        // Disabled sliders are left out of the total.
        if (((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Enabled)
        {
          some += ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Value;
        }
      }

      return some;
    }


    private void PeopleRateShareCtrl_ValueChanged(object sender, EventArgs e)
    {
      int rsid = ((PeopleRateShareCtrl)sender).Id;
      int rsvalue = ((PeopleRateShareCtrl)sender).Value;
      // The slider number is parsed from the control name, e.g. "PeopleRateShareCtrl3" gives 3.
      int rsctrlnumber = Convert.ToInt32(((PeopleRateShareCtrl)sender).Name.Replace("PeopleRateShareCtrl", ""));

      // The new value plus the other sliders' values from the snapshot taken on Enter, not their
      // current values.
      int somevalue = rsvalue;
      for (int ctrl=1; ctrl<=5; ctrl+=1)
      {
        if (ctrl != rsctrlnumber)
          somevalue += RateShare[ctrl - 1];
      }

      int[] valuetable = { RateShare[0], RateShare[1], RateShare[2], RateShare[3], RateShare[4] }; //initialiser le tableau

      // répartir le meme pourcentage en retirant sur tous les contrôles sauf high 0
      if (somevalue > 100)
      {
        int repempcounter = 0;
        int ctrl = 1;
        // Ending is guaranteed because the MaxValue cap from LoadData, with every other slider at
        // least 1, keeps the excess no larger than the points those sliders hold above 1.
        do
        {
          if (ctrl != rsctrlnumber)
          {
            if (valuetable[ctrl - 1] > 1)
            {
              valuetable[ctrl - 1] -= 1;
              repempcounter += 1;
            } // décrementer
            ctrl += 1;
          }
          else
            ctrl += 1;
          if (ctrl > 5) ctrl = 1;
        } while (repempcounter < (somevalue - 100));

        // Restores the moved slider's own value over its stale snapshot in the table.
        valuetable[rsctrlnumber - 1] = rsvalue;

        // mettre à jour les évènements --------------------------------------------------
        for (int ctrlnum = 1; ctrlnum <= 5; ctrlnum += 1)
        {
          // Only enabled sliders are pushed the recomputed values.
          if (ctrlnum != rsctrlnumber)
            if (((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlnum.ToString())]).Enabled)
              ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrlnum.ToString())]).Value = valuetable[ctrlnum - 1];
        }
      }


      // actualiser le GraphCtrl en ajoutant 1/100 à chaque fois -------------------------------------
      for (int ctrl = 1; ctrl <= 5; ctrl += 1)
        PeopleRateShareGraphCtrl.Data.SetRateShare(((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Id, ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Value);

      // Redraws once, after all five shares have been pushed into the graph data.
      PeopleRateShareGraphCtrl.RefreshCtrl();

      // afficher les messages d'information
      RefreshInfoLab();
    }

    /// <summary>
    /// Must run before a slider changes, since ValueChanged works out the excess from this
    /// snapshot.
    /// </summary>
    private void PeopleRateShareCtrl_Enter(object sender, EventArgs e)
    {
      // mémoriser les valeurs des contrôles actifs
      for (int ctrl = 1; ctrl <= 5; ctrl += 1)
      {
        if (((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Enabled)
          RateShare[ctrl - 1] = ((PeopleRateShareCtrl)Controls[Controls.IndexOfKey("PeopleRateShareCtrl" + ctrl.ToString())]).Value;
      }
    }

  }
}
