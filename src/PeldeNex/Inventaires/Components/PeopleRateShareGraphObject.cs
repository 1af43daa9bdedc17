/*
 * Keeps the entries of a people rate-share graph: each entry pairs an id with a people string and
 * an integer rate value. A DataCollection is bound to one PeopleRateShareGraphCtrl at
 * construction, and its Add asks that control to repaint. Entries are found by a linear scan on
 * Id, and Id values are not required to be unique. SetDataStruct and GetDataStruct move the whole
 * set to and from a list of People.Item.DataStruct values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace PeldeNex.Inventaires.Components
{
    public class PeopleRateShareGraphObject
    {

        /// <summary>
        /// One graph entry. The field defaults of -1, "" and 0 are always overwritten, because the
        /// only constructor sets all three.
        /// </summary>
        public class Data
        {
            public int Id
            {
                get
                {
                    return _Id;
                }

                set
                {
                    _Id = value;
                }
            }
            public string People
            {
                get
                {
                    return _People;
                }

                set
                {
                    _People = value;
                }
            }

            public int RateValue
            {
                get
                {
                    return _RateValue;
                }

                set
                {
                    _RateValue = value;
                }
            }

            int _Id = -1;
            string _People = "";
            int _RateValue = 0;


            public Data(int aId, string aPeople, int aRateValue)
            {
                this.Id = aId;
                this.People = aPeople;
                this.RateValue = aRateValue;
            }
        }

        /// <summary>
        /// A typed list over CollectionBase that holds only Data objects and points back to the
        /// control that draws them.
        /// </summary>
        public class DataCollection : CollectionBase
        {
            public DataCollection(PeopleRateShareGraphCtrl Control)
            {
                this.Control = Control;
            }

            /// <summary>
            /// Add calls Invalidate on this reference, so a null control makes the first Add throw.
            /// </summary>
            private PeopleRateShareGraphCtrl Control;

            public Data this[int Index]
            {
                get
                {
                    return (Data)List[Index];
                }
            }

            /// <summary>
            /// Data does not override Equals, so this matches the same instance, not an entry with
            /// equal values.
            /// </summary>
            public new bool Contains(Data aData)
            {
                return List.Contains(aData);
            }

            public int Add(Data aData)
            {
                int Result = 0;
                Result = List.Add(aData);
                // Only Add asks the control to repaint here. The setters below change values
                // without calling Invalidate.
                this.Control.Invalidate();

                return Result;
            }

            public new void Remove(Data aData)
            {
                List.Remove(aData);
            }


            /// <summary>
            /// Every entry with a matching Id is updated, so duplicate ids all get the new value.
            /// An unknown id changes nothing.
            /// </summary>
            public void SetRateShare(int aId, int aRateShare)
            {
                if (List.Count > 0)
                {
                    for (int i = 0; i <= List.Count - 1; i++)
                    {
                        if (((Data)List[i]).Id == aId) ((Data)List[i]).RateValue = aRateShare;
                    }
                }
            }

            /// <summary>
            /// The scan does not stop at the first match, so the last match wins. With ids [3,5,3]
            /// and rates 10, 20 and 30, GetRateShare(3) returns 30. An unknown id returns 0.
            /// </summary>
            public int GetRateShare(int aId)
            {
                int Result = 0;
                if (List.Count > 0)
                {
                    for (int i = 0; i <= List.Count - 1; i++)
                    {
                        if (((Data)List[i]).Id == aId) Result = ((Data)List[i]).RateValue;
                    }
                }
                return Result;
            }

            public void SetPeople(int aId, string aPeople)
            {
                if (List.Count > 0)
                {
                    for (int i = 0; i <= List.Count - 1; i++)
                    {
                        if (((Data)List[i]).Id == aId) ((Data)List[i]).People = aPeople;
                    }
                }
            }

            public void GetDataStruct(ref List<People.Item.DataStruct> aDataStruct)
            {
                // The target list is cleared only when this collection has entries. When it is
                // empty, aDataStruct is returned unchanged.
                if (List.Count > 0)
                {
                    aDataStruct.Clear();
                    for (int i = 0; i <= List.Count - 1; i++)
                    {
                        aDataStruct.Add(
                            new People.Item.DataStruct(
                                ((Data)List[i]).Id,
                                ((Data)List[i]).People,
                                ((Data)List[i]).RateValue
                                )
                            );
                    }
                }
            }

            public void SetDataStruct(List<People.Item.DataStruct> aDataStruct)
            {
                // An empty input leaves the current entries in place. Otherwise the collection is
                // cleared and refilled through Add, which repaints once per entry.
                if (aDataStruct.Count > 0)
                {
                    this.Clear();
                    for (int i = 0; i <= aDataStruct.Count - 1; i++)
                    {
                        Add(new Data(aDataStruct[i].Id, aDataStruct[i].People, aDataStruct[i].RateValue));
                    }
                }
            }

            /// <summary>
            /// Gives every entry the same rate value. An empty collection is left as it is.
            /// </summary>
            public void SetAllRateShare(int aValue)
            {
                if (List.Count > 0)
                {
                    for (int i = 0; i <= List.Count - 1; i++)
                    {
                        ((Data)List[i]).RateValue = aValue;
                    }
                }
            }
        }
    }
}
