/*
 * Holds the plausibility checks for one measurement datapoint: three difference checks (to the
 * last period, to the last year and to another datapoint), an upper and a lower limit check, and
 * an optional warning level. The settings come from three places: a measurement's database
 * configuration through TakePlausibilityFromDatapoint, the deserialization constructor, or the
 * copy constructor. Each of these ends by rebuilding Plausilist, the list of active checks.
 * CheckPlausibility runs every listed check and combines their states into one state, which it
 * maps to a color through StateWithColor. A default-constructed object has an empty list until
 * BuildPlausibility or TakePlausibilityFromDatapoint runs, so until then checks report OK.
 */
using PrireNex.Dashboard;
using PrireNex.Dashboard.Plausibility;
using PrireNex.DataAccessWorks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.Serialization;
using PrireNex.DbBasis;
using PrireNex.DataBlock;
using PrireNex.Objects;
using PrireNex.Processing.Dashboard;
using PrireNex.Visualization.DataCollector;
using System.Data;
using System.Drawing;
using PrireNex.AddIns.Sankey;
using PrireNex.Visualization.Common.Dashboard;
using PrireNex.Visualization.Common;
using static PrireNex.Data.TB_MESSUNGDataTable;
using static PrireNex.Data.TB_MESSUNG_PLAUSIDataTable;

namespace PrireNex.Dashboard.Plausibility
{
    /// <summary>
    /// Uses custom serialization through GetObjectData and the (SerializationInfo,
    /// StreamingContext) constructor, which have to use the same value names.
    /// </summary>
    [Serializable]
    public class PlausibilityConfiguration : ISerializable, ICloneable,IDisposable
    {       
        /// <summary>
        /// Passes through to MaxDiffDPPlausi.IDtoCompare, the id of the datapoint to compare with,
        /// so it needs MaxDiffDPPlausi to be assigned before it is read or written.
        /// </summary>
        public decimal DiffDP { get => MaxDiffDPPlausi.IDtoCompare; set => MaxDiffDPPlausi.IDtoCompare = value; }
        /// <summary>
        /// Set only by InitializePlausibility and copied by the copy constructor. GetObjectData
        /// does not write it, so a deserialized object starts as false.
        /// </summary>
        public bool IsInitialized=false;
        public Data.TB_ZYKLUSZEITDataTable zyklTable { get; set; }
        /// <summary>
        /// Difference check against the same datapoint's earlier period. It is filled from database
        /// rows whose ZYKL_ID is ZYKL_TIMELAST.
        /// </summary>
        public AbsRelPlausibility MaxDiffLastPeriodPlausi;
        public AbsRelPlausibility MaxDiffLastYearPlausi;
        public LimitPlausibility LowerLimitPlausi;

        /// <summary>
        /// IsCompareWithActive is only for backward compatibility.
        /// It shows whether the old plausibility from data is active
        /// </summary>
        public bool IsCompareWithActive { get; set; }

        /// <summary>
        /// Set to ZYKL_TIMELAST by TransformDiffPlausibility whenever a difference-to-datapoint row
        /// is found.
        /// </summary>
        public decimal TmpCycleId { get; set; }


        /// <summary>
        /// Empties the color map and the check list. AddStateColors runs only in constructors, so
        /// after this call CheckPlausibility has no color entries to return.
        /// </summary>
        public void Dispose()
        {
            StateWithColor.Clear();
            Plausilist.Clear();
        }

        /// <summary>
        /// Returns false only for a non-null object whose IsInitialized is false. A null argument
        /// counts as initialized and returns true.
        /// </summary>
        public static bool IsPlausibilityInitialized(PlausibilityConfiguration configObject)
        {
            if (configObject != null && !configObject.IsInitialized)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Loads the database settings at most once per object. It returns true when it loaded them
        /// and false when the object was already initialized.
        /// </summary>
        public static bool InitializePlausibility(PrireNex.AddIns.Sankey.DataBaseHelperX dbHelper, PlausibilityConfiguration configObject, long messId)
        {
            if (configObject == null)
            {
                configObject = new PlausibilityConfiguration();
            }

            if (!configObject.IsInitialized)
            {
                configObject.TakePlausibilityFromDatapoint(messId, dbHelper);
                // Set only after loading has finished, so an exception thrown during loading
                // leaves the flag false and a later call tries again.
                configObject.IsInitialized = true;

                return true;
            }
            return false;
        }


        /// <summary>
        /// The maximum allowed difference to another datapoint
        /// The user can enter either absolute or relative difference
        /// </summary>
        public AbsRelPlausibility MaxDiffDPPlausi { get; set; }

        /// <summary>
        /// The upper limit for OK/WARNING
        /// </summary>
        public LimitPlausibility UpperLimitPlausi { get; set; }

        /// <summary>
        /// The Warning level of OK/WARNING
        /// </summary>
        public LimitCls WarningLevel { get; set; }

        /// <summary>
        /// The map for Plausibility level and the color
        /// </summary>
        Hashtable StateWithColor = new Hashtable();

        /// <summary>
        /// All plausibilities
        /// </summary>
        List<PlausibilityBase> Plausilist = new List<PlausibilityBase>();


        /// <summary>
        /// Standard constructor
        /// </summary>
        public PlausibilityConfiguration()
        {
            // Every constructor calls this exactly once, because Hashtable.Add throws on a
            // duplicate key.
            AddStateColors();
            MaxDiffLastPeriodPlausi = new AbsRelPlausibility(AbsRelPlausibility.AbsRelPlausibilityTypes.DiffToLastPeriod);
            MaxDiffLastYearPlausi = new AbsRelPlausibility(AbsRelPlausibility.AbsRelPlausibilityTypes.DiffToLastYear);
            MaxDiffDPPlausi = new AbsRelPlausibility(AbsRelPlausibility.AbsRelPlausibilityTypes.DiffToDP);
            // The upper limit uses the Greater check type and the lower limit uses Lower.
            // WarningLevel starts inactive with limit 0.
            UpperLimitPlausi = new LimitPlausibility(LimitPlausibility.LimitCheckTypes.Greater);
            LowerLimitPlausi = new LimitPlausibility(LimitPlausibility.LimitCheckTypes.Lower);
            WarningLevel = new LimitCls();
        }

        /// <summary>
        /// Function for copying from another PlausibilityConfiguration object
        /// </summary>
        /// <param name="src"></param>
        public PlausibilityConfiguration(PlausibilityConfiguration src)
        {
            AddStateColors();

            IsInitialized = src.IsInitialized;
            // Each check is cloned so that the copy and the source do not share mutable check
            // objects.
            MaxDiffLastPeriodPlausi = (AbsRelPlausibility)src.MaxDiffLastPeriodPlausi.Clone();
            MaxDiffLastYearPlausi = (AbsRelPlausibility)src.MaxDiffLastYearPlausi.Clone();
            MaxDiffDPPlausi = (AbsRelPlausibility)src.MaxDiffDPPlausi.Clone();
            UpperLimitPlausi = (LimitPlausibility)src.UpperLimitPlausi.Clone();
            LowerLimitPlausi = (LimitPlausibility)src.LowerLimitPlausi.Clone();
            // This reads the source's MaxDiffDPPlausi.IDtoCompare and writes it into the clone
            // assigned above. It has to come after that assignment, because the property setter
            // dereferences MaxDiffDPPlausi.
            DiffDP = src.DiffDP;
            IsCompareWithActive = src.IsCompareWithActive;          
            // The null-conditional keeps a null WarningLevel null. A deserialized object can have
            // a null WarningLevel when the stream had no such entry.
            WarningLevel = (LimitCls)src.WarningLevel?.Clone();

            // Rebuilds the active list from the cloned checks. SetDPInfos is false there, so no
            // source or cycle information is set on them.
            BuildPlausibilityAfterSerialization();
        }

        /// <summary>
        ///  De-serialization constructor
        /// </summary>
        public PlausibilityConfiguration(SerializationInfo info, StreamingContext context)
        {
            AddStateColors();

            // Used only to test whether a name exists in the stream, so that streams written
            // without WarningLevel or IsCompareWithActive still load.
            PrireNex.Visualization.Common.Dashboard.Deserialization_helper deHelper1 = new PrireNex.Visualization.Common.Dashboard.Deserialization_helper(info);
            
            MaxDiffLastPeriodPlausi = (AbsRelPlausibility)info.GetValue("MaxDiffLastPeriodPlausi", typeof(AbsRelPlausibility));
            MaxDiffLastYearPlausi = (AbsRelPlausibility)info.GetValue("MaxDiffLastYearPlausi", typeof(AbsRelPlausibility));
            MaxDiffDPPlausi = (AbsRelPlausibility)info.GetValue("MaxDiffDPPlausi", typeof(AbsRelPlausibility));
            UpperLimitPlausi = (LimitPlausibility)info.GetValue("UpperLimitPlausi", typeof(LimitPlausibility));
            LowerLimitPlausi = (LimitPlausibility)info.GetValue("LowerLimitPlausi", typeof(LimitPlausibility));

            // When the name is missing, WarningLevel stays null (this constructor sets no
            // default), and AddToPlausiList then skips SetWarning.
            if (deHelper1.NameExists("WarningLevel"))
                WarningLevel = (LimitCls)info.GetValue("WarningLevel", typeof(LimitCls));


            if (deHelper1.NameExists("IsCompareWithActive"))
                IsCompareWithActive = (bool)info.GetValue("IsCompareWithActive", typeof(bool));
            else
            {
                //For backward Compatibility
                IsCompareWithActive = (MaxDiffDPPlausi.IsActive || MaxDiffLastPeriodPlausi.IsActive || MaxDiffLastYearPlausi.IsActive);
            }

            // Must run after IsCompareWithActive is known, because that flag decides whether the
            // three difference checks enter the list.
            BuildPlausibilityAfterSerialization();
        }



        /// <summary>
        /// Transfrom the values of the onld way checking to the new one
        /// </summary>
        /// <param name="validationType"></param>
        /// <param name="WarningLevel"></param>
        /// <param name="AbsolutLevel"></param>
        /// <param name="RelativeLevel"></param>
        public void TransformOldValidationToPlausibility(ValueType validationType, double WarningLevel, double AbsolutLevel, double RelativeLevel)
        {

        }

        /// <summary>
        /// Selects the first difference row that refers to the measurement itself (MESS_ID equals
        /// MESS_ID_REF), with normal comparison level, the plausibility-limit alarm class, a time
        /// delta of -1 and cycle ZYKL_TIMELAST. If no such row exists, it falls back to the older
        /// per-measurement plausibility row. If neither exists, the settings stay unchanged.
        /// </summary>
        private void TransformDiffLastPeriodPlausibility(PrireNex.DataBlock.Measurement d)
        {
            Data.TB_MESS_PLAUSI_DIFFRow actualRow;
            actualRow = d.PlausiDiffTable.Select(Filter.Create.And(
                            Filter.Create.ColumnsEqual(d.PlausiDiffTable.MESS_IDColumn, d.PlausiDiffTable.MESS_ID_REFColumn),
                            Filter.Create.Equal(d.PlausiDiffTable.COMP_LEVELColumn, MasterNodeIds.COMP_LEVEL_NORMAL),
                            Filter.Create.Equal(d.PlausiDiffTable.ALCL_IDColumn, MasterNodeIds.ALCL_PLAUSIABILITY_LIMIT),
                            Filter.Create.Equal(d.PlausiDiffTable.MEPD_TIME_DELTA_VALUEColumn, -1),
                            Filter.Create.Equal(d.PlausiDiffTable.ZYKL_IDColumn, MasterNodeIds.ZYKL_TIMELAST))
                            ).GetFirstRow();
            if (actualRow != null)
            {
                // MPDD_ID 1 selects absolute mode and any other value selects relative mode. Both
                // limit values are copied either way, so the inactive mode still holds a value.
                bool IsAbsolute = (actualRow.MPDD_ID == 1);
                MaxDiffLastPeriodPlausi.AbsLimit.IsActive = IsAbsolute;
                MaxDiffLastPeriodPlausi.RelLimit.IsActive = !IsAbsolute;
                MaxDiffLastPeriodPlausi.AbsLimit.Limit = actualRow.MEPD_VALUE_ABS;
                // The relative limit is stored as a ratio and kept here in percent. For example,
                // 0.05 becomes 5.
                MaxDiffLastPeriodPlausi.RelLimit.Limit = actualRow.MEPD_VALUE_REL * 100;
            }
            else if (d.PlausiRow != null && d.PlausiRow.Row != null)
            {
                Data.TB_MESSUNG_PLAUSIRow plausiRow = d.PlausiRow.Row;
                // The bitwise AND is non-zero exactly when the ACTIVE_LAST bit is set in
                // DIFF_FLAGS. That bit selects absolute mode; otherwise relative mode is used.
                bool IsAbsolute = Convert.ToBoolean(plausiRow.DIFF_FLAGS & MSPL_PLAUS_DIFF_FLAGS.ACTIVE_LAST) ;
                MaxDiffLastPeriodPlausi.AbsLimit.IsActive = IsAbsolute;
                MaxDiffLastPeriodPlausi.RelLimit.IsActive = !IsAbsolute;
                MaxDiffLastPeriodPlausi.AbsLimit.Limit = plausiRow.MSPL_PLAUS_DIFF_MO_ABS;
                MaxDiffLastPeriodPlausi.RelLimit.Limit = plausiRow.MSPL_PLAUS_DIFF_MO_REL * 100;
            }
        }

        /// <summary>
        /// Works like the last-period variant but matches cycle ZYKL_TIMELASTYEAR and has no
        /// fallback. Without a matching row, nothing changes.
        /// </summary>
        private void TransformDiffLastYearPlausibility(PrireNex.DataBlock.Measurement d)
        {
            Data.TB_MESS_PLAUSI_DIFFRow actualRow;
            actualRow = d.PlausiDiffTable.Select(Filter.Create.And(
                            Filter.Create.ColumnsEqual(d.PlausiDiffTable.MESS_IDColumn, d.PlausiDiffTable.MESS_ID_REFColumn),
                            Filter.Create.Equal(d.PlausiDiffTable.COMP_LEVELColumn, MasterNodeIds.COMP_LEVEL_NORMAL),
                            Filter.Create.Equal(d.PlausiDiffTable.ALCL_IDColumn, MasterNodeIds.ALCL_PLAUSIABILITY_LIMIT),
                            Filter.Create.Equal(d.PlausiDiffTable.MEPD_TIME_DELTA_VALUEColumn, -1),
                            Filter.Create.Equal(d.PlausiDiffTable.ZYKL_IDColumn, MasterNodeIds.ZYKL_TIMELASTYEAR))
                            ).GetFirstRow();
            if (actualRow != null)
            {
                bool IsAbsolute = (actualRow.MPDD_ID == 1);
                MaxDiffLastYearPlausi.AbsLimit.IsActive = IsAbsolute;
                MaxDiffLastYearPlausi.RelLimit.IsActive = !IsAbsolute;
                MaxDiffLastYearPlausi.AbsLimit.Limit = actualRow.MEPD_VALUE_ABS;
                MaxDiffLastYearPlausi.RelLimit.Limit = actualRow.MEPD_VALUE_REL * 100;
            }
        }

        /// <summary>
        /// Reads the difference checks in two stages. Stage one looks at rows that compare with
        /// another datapoint at time delta 0. Stage two looks at rows that compare with the
        /// measurement's own history. Any match in stage one sets success, which skips stage two,
        /// so a configured datapoint comparison leaves both time checks inactive.
        /// </summary>
        private void TransformDiffPlausibility(PrireNex.DataBlock.Measurement d)
        {
            bool success = false;
            Data.TB_MESS_PLAUSI_DIFFRow actualRow = null;
            Data.TB_MESS_PLAUSI_DIFFRow secondRow = null;

            // All three checks start inactive, so a check ends up active only if a matching row
            // turns it on below.
            MaxDiffDPPlausi.IsActive = false;
            MaxDiffLastPeriodPlausi.IsActive = false;
            MaxDiffLastYearPlausi.IsActive = false;

            ////Maximum difference to another datapoint
            if (!success)
            {
                // The AKTIV_REFERENCE row fills the upper difference limits (AbsLimit/RelLimit) of
                // the datapoint check. The AKTIV_LAST row fills the lower limits
                // (AbsLowerLimit/RelLowerLimit). Either row alone activates the check, and both
                // come from GetFirstRow, so only the first match of each counts.
                actualRow = d.PlausiDiffTable.Select(Filter.Create.And(
                                Filter.Create.NotColumnsEqual(d.PlausiDiffTable.MESS_IDColumn, d.PlausiDiffTable.MESS_ID_REFColumn),
                                Filter.Create.Equal(d.PlausiDiffTable.COMP_LEVELColumn, MasterNodeIds.COMP_LEVEL_NORMAL),
                                Filter.Create.Equal(d.PlausiDiffTable.ALCL_IDColumn, MasterNodeIds.ALCL_PLAUSIABILITY_LIMIT),
                                Filter.Create.Equal(d.PlausiDiffTable.MPLD_IDColumn, PrireNex.Objects.MasterNodeIds.MESS_PLAUSI_LIMIT_DEF.AKTIV_REFERENCE),
                                Filter.Create.Equal(d.PlausiDiffTable.MEPD_TIME_DELTA_VALUEColumn, 0))
                                ).GetFirstRow();
                if (actualRow != null)
                {
                    TmpCycleId = MasterNodeIds.ZYKL_TIMELAST;
                    success = true;
                    MaxDiffDPPlausi.IDtoCompare = actualRow.MESS_ID_REF;
                    MaxDiffDPPlausi.IsActive = true;

                    // Only the chosen mode stays active: absolute for MPDD_ID 1, relative
                    // otherwise, with the relative value converted to percent.
                    if (actualRow.MPDD_ID == 1)
                    {
                        MaxDiffDPPlausi.AbsLimit.Limit = actualRow.MEPD_VALUE_ABS;
                        MaxDiffDPPlausi.AbsLimit.IsActive = true;
                        MaxDiffDPPlausi.RelLimit.IsActive = false;
                    }
                    else
                    {
                        MaxDiffDPPlausi.RelLimit.Limit = actualRow.MEPD_VALUE_REL * 100;
                        MaxDiffDPPlausi.RelLimit.IsActive = true;
                        MaxDiffDPPlausi.AbsLimit.IsActive = false;
                    }
                }

                secondRow = d.PlausiDiffTable.Select(Filter.Create.And(
                                Filter.Create.NotColumnsEqual(d.PlausiDiffTable.MESS_IDColumn, d.PlausiDiffTable.MESS_ID_REFColumn),
                                Filter.Create.Equal(d.PlausiDiffTable.COMP_LEVELColumn, MasterNodeIds.COMP_LEVEL_NORMAL),
                                Filter.Create.Equal(d.PlausiDiffTable.ALCL_IDColumn, MasterNodeIds.ALCL_PLAUSIABILITY_LIMIT),
                                Filter.Create.Equal(d.PlausiDiffTable.MPLD_IDColumn, PrireNex.Objects.MasterNodeIds.MESS_PLAUSI_LIMIT_DEF.AKTIV_LAST),
                                Filter.Create.Equal(d.PlausiDiffTable.MEPD_TIME_DELTA_VALUEColumn, 0))
                                ).GetFirstRow();
                // When both rows exist, this second row sets IDtoCompare again, so its MESS_ID_REF
                // wins over the first row's.
                if (secondRow != null)
                {
                    TmpCycleId = MasterNodeIds.ZYKL_TIMELAST;
                    success = true;
                    MaxDiffDPPlausi.IDtoCompare = secondRow.MESS_ID_REF;
                    MaxDiffDPPlausi.IsActive = true;
                    if (secondRow.MPDD_ID == 1)
                    {
                        MaxDiffDPPlausi.AbsLowerLimit.Limit = secondRow.MEPD_VALUE_ABS;
                        MaxDiffDPPlausi.AbsLowerLimit.IsActive = true;
                        MaxDiffDPPlausi.RelLowerLimit.IsActive = false;
                    }
                    else
                    {
                        MaxDiffDPPlausi.RelLowerLimit.Limit = secondRow.MEPD_VALUE_REL * 100;
                        MaxDiffDPPlausi.RelLowerLimit.IsActive = true;
                        MaxDiffDPPlausi.AbsLowerLimit.IsActive = false;
                    }
                }
            }

            if (!success)
            {
                // Stage two for self-referencing rows. This query has no time-delta filter, and
                // the row's ZYKL_ID decides whether the last-year or the last-period check
                // receives it.
                actualRow = d.PlausiDiffTable.Select(Filter.Create.And(
                                Filter.Create.ColumnsEqual(d.PlausiDiffTable.MESS_IDColumn, d.PlausiDiffTable.MESS_ID_REFColumn),
                                Filter.Create.Equal(d.PlausiDiffTable.COMP_LEVELColumn, MasterNodeIds.COMP_LEVEL_NORMAL),
                                Filter.Create.Equal(d.PlausiDiffTable.ALCL_IDColumn, MasterNodeIds.ALCL_PLAUSIABILITY_LIMIT),
                                Filter.Create.Equal(d.PlausiDiffTable.MPLD_IDColumn, PrireNex.Objects.MasterNodeIds.MESS_PLAUSI_LIMIT_DEF.AKTIV_REFERENCE))
                                ).GetFirstRow();
                if (actualRow != null)
                {
                    success = true;
                    // A row whose ZYKL_ID is neither ZYKL_TIMELASTYEAR nor ZYKL_TIMELAST still
                    // sets success but activates no check.
                    if (actualRow.ZYKL_ID == MasterNodeIds.ZYKL_TIMELASTYEAR)
                    {
                        MaxDiffLastYearPlausi.IDtoCompare = actualRow.MESS_ID_REF;
                        MaxDiffLastYearPlausi.IsActive = true;
                        // The row's time delta becomes the number of cycles to look back, and
                        // ZYKL_ID becomes the cycle type. For example, a delta of 1 with
                        // ZYKL_TIMELASTYEAR configures a comparison one cycle back on the
                        // last-year check.
                        MaxDiffLastYearPlausi.CycleCount = actualRow.MEPD_TIME_DELTA_VALUE;
                        MaxDiffLastYearPlausi.IDCycleTime = actualRow.ZYKL_ID;

                        if (actualRow.MPDD_ID == 1)
                        {
                            MaxDiffLastYearPlausi.AbsLimit.Limit = actualRow.MEPD_VALUE_ABS;
                            MaxDiffLastYearPlausi.AbsLimit.IsActive = true;
                            MaxDiffLastYearPlausi.RelLimit.IsActive = false;
                        }
                        else
                        {
                            MaxDiffLastYearPlausi.RelLimit.Limit = actualRow.MEPD_VALUE_REL * 100;
                            MaxDiffLastYearPlausi.RelLimit.IsActive = true;
                            MaxDiffLastYearPlausi.AbsLimit.IsActive = false;
                        }
                    }
                    if (actualRow.ZYKL_ID == MasterNodeIds.ZYKL_TIMELAST)
                    {
                        MaxDiffLastPeriodPlausi.IDtoCompare = actualRow.MESS_ID_REF;
                        MaxDiffLastPeriodPlausi.IsActive = true;
                        MaxDiffLastPeriodPlausi.CycleCount = actualRow.MEPD_TIME_DELTA_VALUE;
                        MaxDiffLastPeriodPlausi.IDCycleTime = actualRow.ZYKL_ID;
                        if (actualRow.MPDD_ID == 1)
                        {
                            MaxDiffLastPeriodPlausi.AbsLimit.Limit = actualRow.MEPD_VALUE_ABS;
                            MaxDiffLastPeriodPlausi.AbsLimit.IsActive = true;
                            MaxDiffLastPeriodPlausi.RelLimit.IsActive = false;
                        }
                        else
                        {
                            MaxDiffLastPeriodPlausi.RelLimit.Limit = actualRow.MEPD_VALUE_REL * 100;
                            MaxDiffLastPeriodPlausi.RelLimit.IsActive = true;
                            MaxDiffLastPeriodPlausi.AbsLimit.IsActive = false;
                        }
                    }
                }

                // The lower-limit row must have a non-zero time delta. It fills AbsLowerLimit or
                // RelLowerLimit of the check chosen by ZYKL_ID.
                secondRow = d.PlausiDiffTable.Select(Filter.Create.And(
                                Filter.Create.ColumnsEqual(d.PlausiDiffTable.MESS_IDColumn, d.PlausiDiffTable.MESS_ID_REFColumn),
                                Filter.Create.Equal(d.PlausiDiffTable.COMP_LEVELColumn, MasterNodeIds.COMP_LEVEL_NORMAL),
                                Filter.Create.Equal(d.PlausiDiffTable.ALCL_IDColumn, MasterNodeIds.ALCL_PLAUSIABILITY_LIMIT),
                                Filter.Create.Equal(d.PlausiDiffTable.MPLD_IDColumn, PrireNex.Objects.MasterNodeIds.MESS_PLAUSI_LIMIT_DEF.AKTIV_LAST),
                                Filter.Create.NotEqual(d.PlausiDiffTable.MEPD_TIME_DELTA_VALUEColumn, 0))
                                ).GetFirstRow();

                if (secondRow != null)
                {
                    success = true;
                    if (secondRow.ZYKL_ID == MasterNodeIds.ZYKL_TIMELASTYEAR)
                    {
                        MaxDiffLastYearPlausi.IDtoCompare = secondRow.MESS_ID_REF;
                        MaxDiffLastYearPlausi.IsActive = true;
                        MaxDiffLastYearPlausi.CycleCount = secondRow.MEPD_TIME_DELTA_VALUE;
                        MaxDiffLastYearPlausi.IDCycleTime = secondRow.ZYKL_ID;
                        if (secondRow.MPDD_ID == 1)
                        {
                            MaxDiffLastYearPlausi.AbsLowerLimit.Limit = secondRow.MEPD_VALUE_ABS;
                            MaxDiffLastYearPlausi.AbsLowerLimit.IsActive = true;
                        }
                        else
                        {
                            MaxDiffLastYearPlausi.RelLowerLimit.Limit = secondRow.MEPD_VALUE_REL * 100;
                            MaxDiffLastYearPlausi.RelLowerLimit.IsActive = true;
                        }
                    }
                    if (secondRow.ZYKL_ID == MasterNodeIds.ZYKL_TIMELAST)
                    {
                        MaxDiffLastPeriodPlausi.IDtoCompare = secondRow.MESS_ID_REF;
                        MaxDiffLastPeriodPlausi.IsActive = true;
                        MaxDiffLastPeriodPlausi.CycleCount = secondRow.MEPD_TIME_DELTA_VALUE;
                        MaxDiffLastPeriodPlausi.IDCycleTime = secondRow.ZYKL_ID;
                        if (secondRow.MPDD_ID == 1)
                        {
                            MaxDiffLastPeriodPlausi.AbsLowerLimit.Limit = secondRow.MEPD_VALUE_ABS;
                            MaxDiffLastPeriodPlausi.AbsLowerLimit.IsActive = true;
                        }
                        else
                        {
                            MaxDiffLastPeriodPlausi.RelLowerLimit.Limit = secondRow.MEPD_VALUE_REL * 100;
                            MaxDiffLastPeriodPlausi.RelLowerLimit.IsActive = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the first row that compares with another datapoint at time delta 0, whatever its
        /// MPLD_ID. It falls back to the per-measurement plausibility row together with the
        /// measurement row.
        /// </summary>
        private void TransformDiffToDPPlausibility(PrireNex.DataBlock.Measurement d)
        {
            Data.TB_MESS_PLAUSI_DIFFRow actualRow;
            actualRow = d.PlausiDiffTable.Select(Filter.Create.And(
                            Filter.Create.NotColumnsEqual(d.PlausiDiffTable.MESS_IDColumn, d.PlausiDiffTable.MESS_ID_REFColumn),
                            Filter.Create.Equal(d.PlausiDiffTable.COMP_LEVELColumn, MasterNodeIds.COMP_LEVEL_NORMAL),
                            Filter.Create.Equal(d.PlausiDiffTable.ALCL_IDColumn, MasterNodeIds.ALCL_PLAUSIABILITY_LIMIT),
                            Filter.Create.Equal(d.PlausiDiffTable.MEPD_TIME_DELTA_VALUEColumn, 0))
                            ).GetFirstRow();
            if (actualRow != null)
            {
                bool IsAbsolute = (actualRow.MPDD_ID == 1);
                MaxDiffDPPlausi.AbsLimit.IsActive = IsAbsolute;
                MaxDiffDPPlausi.RelLimit.IsActive = !IsAbsolute;
                MaxDiffDPPlausi.AbsLimit.Limit = actualRow.MEPD_VALUE_ABS;
                MaxDiffDPPlausi.RelLimit.Limit = actualRow.MEPD_VALUE_REL * 100;

                // The reference id is taken only when it is positive. Otherwise the earlier
                // IDtoCompare stays.
                if (actualRow.MESS_ID_REF > 0)
                {
                    MaxDiffDPPlausi.IDtoCompare = actualRow.MESS_ID_REF;
                    // DiffDP wraps IDtoCompare, so this writes the same value that was just
                    // assigned.
                    DiffDP = MaxDiffDPPlausi.IDtoCompare;
                }
            }
            else if (d.PlausiRow != null && d.PlausiRow.Row != null)
            {
                Data.TB_MESSUNG_PLAUSIRow plausiRow = d.PlausiRow.Row;
                if ((d.MeasurementRow != null && d.MeasurementRow.Row != null))
                {
                    // The ACTIVE_DP bit selects absolute mode. The absolute limit comes from the
                    // measurement row when MESS_DIFF_TO_REFERENCE is not null, and the relative
                    // limit comes from the plausibility row, converted to percent.
                    bool IsAbsolute = Convert.ToBoolean(plausiRow.DIFF_FLAGS & MSPL_PLAUS_DIFF_FLAGS.ACTIVE_DP);
                    MaxDiffDPPlausi.AbsLimit.IsActive = IsAbsolute;
                    MaxDiffDPPlausi.RelLimit.IsActive = !IsAbsolute;

                    if (!d.MeasurementRow.Row.IsMESS_DIFF_TO_REFERENCENull())
                        MaxDiffDPPlausi.AbsLimit.Limit = (double)d.MeasurementRow.Row.MESS_DIFF_TO_REFERENCE;

                    MaxDiffDPPlausi.RelLimit.Limit = plausiRow.MSPL_PLAUS_DIFF_DP_REL * 100;

                    if (!d.MeasurementRow.Row.IsMESS_ID_REFNull())
                    {
                        MaxDiffDPPlausi.IDtoCompare = d.MeasurementRow.Row.MESS_ID_REF;
                        DiffDP = MaxDiffDPPlausi.IDtoCompare;
                    }
                }
            }
        }

        public void TakePlausibilityFromDatapoint(long MessID, ISessionAccess session=null)
        {
        }

        /// <summary>
        /// The overload InitializePlausibility uses. When the helper finds no configuration for the
        /// id and returns null, the current settings are left untouched.
        /// </summary>
        public void TakePlausibilityFromDatapoint(long MessID, DataBaseHelperX dataBaseHelper)
        {
            PrireNex.DataBlock.Measurement MeasConfig = dataBaseHelper.GetAllConfigFromMeasurement(MessID);
            if (MeasConfig != null)
                TakePlausibilityFromDatapoint(MeasConfig);
        }
        /// <summary>
        /// Order matters here. The reset comes first so that values from an earlier datapoint do
        /// not carry over. Then the difference rows are read, then the limits, then
        /// IsCompareWithActive is derived, and last the active list is rebuilt.
        /// measConfig.MeasurementRow must not be null; a null Row skips the limit section.
        /// </summary>
        public void TakePlausibilityFromDatapoint(PrireNex.DataBlock.Measurement measConfig)
        {
            Data.TB_MESSUNGRow dbMessungRow = measConfig.MeasurementRow.Row;
            Data.TB_MESS_PLAUSI_LIMITDataTable dbMessungLimit= measConfig.PlausiLimitTable;


            ResetPlausibility();

            TransformDiffPlausibility(measConfig);

            if (dbMessungRow != null)
            {
                // A value stored directly on the measurement row takes precedence. In that case
                // WarningDBVersion keeps the NaN set by ResetPlausibility.
                if (!dbMessungRow.IsMESS_UPPER_LIMITNull())
                {
                    UpperLimitPlausi.Limit.Limit = (double)dbMessungRow.MESS_UPPER_LIMIT;
                }
                else
                {
                    // Looks up the limit table at normal comparison level with the MPLD_ID/ALCL_ID
                    // pair (2, 2) for the limit and (2, 1) for the warning value. A missing row
                    // gives NaN.
                    Data.TB_MESS_PLAUSI_LIMITRow foundRow = dbMessungLimit.SelectFirstOfCOMP_LEVELMPLD_IDALCL_ID(MasterNodeIds.COMP_LEVEL_NORMAL, 2, 2);
                    UpperLimitPlausi.Limit.Limit = (foundRow == null) ? double.NaN : foundRow.MEPL_VALUE;

                    foundRow = dbMessungLimit.SelectFirstOfCOMP_LEVELMPLD_IDALCL_ID(MasterNodeIds.COMP_LEVEL_NORMAL, 2, 1);
                    UpperLimitPlausi.WarningDBVersion = (foundRow == null) ? double.NaN : foundRow.MEPL_VALUE;
                }

                if (!dbMessungRow.IsMESS_LOWER_LIMITNull())
                {
                    LowerLimitPlausi.Limit.Limit = (double)dbMessungRow.MESS_LOWER_LIMIT;
                }
                else
                {
                    // Same lookup for the lower limit, with MPLD_ID 1 in place of 2.
                    Data.TB_MESS_PLAUSI_LIMITRow foundRow = dbMessungLimit.SelectFirstOfCOMP_LEVELMPLD_IDALCL_ID(MasterNodeIds.COMP_LEVEL_NORMAL, 1, 2);
                    LowerLimitPlausi.Limit.Limit = (foundRow == null) ? double.NaN : foundRow.MEPL_VALUE;

                    foundRow = dbMessungLimit.SelectFirstOfCOMP_LEVELMPLD_IDALCL_ID(MasterNodeIds.COMP_LEVEL_NORMAL, 1, 1);
                    LowerLimitPlausi.WarningDBVersion = (foundRow == null) ? double.NaN : foundRow.MEPL_VALUE;
                }
            }

            // Derived from what TransformDiffPlausibility activated. It decides whether the
            // difference checks enter Plausilist.
            IsCompareWithActive = (MaxDiffDPPlausi.IsActive || MaxDiffLastPeriodPlausi.IsActive || MaxDiffLastYearPlausi.IsActive);

            BuildPlausibilityAfterSerialization();
        }

        /// <summary>
        /// Resets the difference checks to absolute mode with limit 0 and lower limits 0, and clears
        /// the reference point and both limit values. The warning thresholds become NaN: none.
        /// </summary>
        public void ResetPlausibility()
        {
            // Only limit values and modes are reset here. The check-level IsActive flags are
            // cleared by TransformDiffPlausibility, which TakePlausibilityFromDatapoint runs right
            // after this method.
            MaxDiffLastPeriodPlausi.AbsLimit.IsActive = true;
            MaxDiffLastPeriodPlausi.RelLimit.IsActive = false;
            MaxDiffLastPeriodPlausi.AbsLimit.Limit = 0;
            MaxDiffLastPeriodPlausi.RelLimit.Limit = 0;
            MaxDiffLastPeriodPlausi.AbsLowerLimit.Limit = 0;
            MaxDiffLastPeriodPlausi.RelLowerLimit.Limit = 0;

            MaxDiffLastYearPlausi.AbsLimit.IsActive = true;
            MaxDiffLastYearPlausi.RelLimit.IsActive = false;
            MaxDiffLastYearPlausi.AbsLimit.Limit = 0;
            MaxDiffLastYearPlausi.RelLimit.Limit = 0;
            MaxDiffLastYearPlausi.AbsLowerLimit.Limit = 0;
            MaxDiffLastYearPlausi.RelLowerLimit.Limit = 0;

            MaxDiffDPPlausi.AbsLimit.IsActive = true;
            MaxDiffDPPlausi.RelLimit.IsActive = false;
            MaxDiffDPPlausi.AbsLimit.Limit = 0;
            MaxDiffDPPlausi.RelLimit.Limit = 0;
            MaxDiffDPPlausi.AbsLowerLimit.Limit = 0;
            MaxDiffDPPlausi.RelLowerLimit.Limit = 0;
            MaxDiffDPPlausi.IDtoCompare = 0;

            UpperLimitPlausi.Limit.Limit = 0;
            LowerLimitPlausi.Limit.Limit = 0;
            UpperLimitPlausi.WarningDBVersion = double.NaN;
            LowerLimitPlausi.WarningDBVersion = double.NaN;
        }


        private void CheckAndSetDBWarningConfiguration()
        {
        }


        /// <summary>
        /// Do some additional things after deserialization
        /// </summary>
        protected void BuildPlausibilityAfterSerialization()
        {
            //Clear old configuration (Wichtig für GotFocus)
            if (Plausilist.Count > 0)
                Plausilist.Clear();

            // Must run before the checks are added, because AddToPlausiList skips inactive checks
            // and the limit checks only get IsActive here.
            DoAdditionalConfiguration();

            //Add the Plausibility of the time
            if (IsCompareWithActive)
            {
                // Passed 0, 0 and SetDPInfos false, so source and cycle information is not
                // touched. The list order sets which check GetReferenceValue finds first: last
                // period, then last year, then the other datapoint. The limit checks always
                // follow.
                AddToPlausiList(MaxDiffLastPeriodPlausi, 0, 0, false);
                AddToPlausiList(MaxDiffLastYearPlausi, 0, 0, false);
                AddToPlausiList(MaxDiffDPPlausi, 0, 0, false);
            }
            AddToPlausiList(UpperLimitPlausi, -1, -1);
            AddToPlausiList(LowerLimitPlausi, -1, -1);
        }

        /// <summary>
        /// Same list as after deserialization, but here each difference check gets its source
        /// datapoint and cycle. The datapoint check uses DiffDP as its source. The decimal-to-long
        /// cast drops any fraction.
        /// </summary>
        public void BuildPlausibility(long SourceDP, long Cycle)
        {
            //Clear old configuration (Wichtig für GotFocus)
            if (Plausilist.Count > 0)
                Plausilist.Clear();

            DoAdditionalConfiguration();

            //Add the Plausibility of the time
            if (IsCompareWithActive)
            {
                AddToPlausiList(MaxDiffLastPeriodPlausi, SourceDP, Cycle);
                AddToPlausiList(MaxDiffLastYearPlausi, SourceDP, Cycle);
                AddToPlausiList(MaxDiffDPPlausi, (long)DiffDP, Cycle);
            }
            AddToPlausiList(UpperLimitPlausi, -1, -1);
            AddToPlausiList(LowerLimitPlausi, -1, -1);
        }

        private void DoAdditionalConfiguration()
        {
            // A limit check counts as active exactly when its Limit part is active.
            UpperLimitPlausi.IsActive = UpperLimitPlausi.Limit.IsActive;
            LowerLimitPlausi.IsActive = LowerLimitPlausi.Limit.IsActive;
        }

        /// <summary>
        /// Adds the check object itself, not a copy, so later changes to the configuration's fields
        /// also affect the listed check. The limit checks are added with SetDPInfos true and -1 for
        /// both values.
        /// </summary>
        private void AddToPlausiList(PlausibilityBase plausi, long SourceDP = -1, long Cycle = -1, bool SetDPInfos = true)
        {
            if (plausi.IsActive)
            {
                // The DP-Informations are not defined after deserialization. Properties which are serialized can not be set in the clone constructor
                if (SetDPInfos)
                    plausi.SetDPInformation(SourceDP, Cycle);

                // When a WarningLevel exists, it is applied to every listed check, overriding each
                // one's own warning settings.
                if (WarningLevel != null)
                    plausi.SetWarning(WarningLevel.IsActive, WarningLevel.Limit);

                Plausilist.Add(plausi);
            }
        }

        /// <summary>
        /// Folds all listed checks into one state. It starts from OK, so an empty list gives OK.
        /// The returned entry comes from StateWithColor.
        /// </summary>
        public PlausibilityStateWithColor CheckPlausibility(PlausibilitySourceData value, MeasurementValuesSelectData DateTimeRange)
        {
            PlausibilityStates NewState = PlausibilityStates.OK;
            foreach (PlausibilityBase p in Plausilist)
            {
                PlausibilityStates StateOfP = p.CheckPlausibility(value, DateTimeRange);
                // A NULL result replaces OK even if NULL sorts below OK, so a check without data
                // is reported instead of OK. A later check can still raise the state.
                if (NewState == PlausibilityStates.OK && StateOfP == PlausibilityStates.NULL)
                    NewState = StateOfP;

                // Keeps the state with the higher enum value, so the ranking follows the
                // declaration order of PlausibilityStates.
                if (NewState <= StateOfP)
                    NewState = StateOfP;
            }

            // StateWithColor has entries for NULL, OK, WARNING and ALARM, added by AddStateColors.
            return (PlausibilityStateWithColor)StateWithColor[NewState];
        }

        /// <summary>
        /// Returns the DiffValue of the first difference check in list order. It returns null when
        /// none is listed, for example when IsCompareWithActive is false or no difference check is
        /// active.
        /// </summary>
        public DatabaseDataRecord GetReferenceValue()
        {
            foreach (PlausibilityBase p in Plausilist)
            {
                if (p.IsDiffPlausibility())
                {
                    return p.DiffValue;
                }
            }
            return null;
        }

        /// <summary>
        /// Maps each of the four states to a display color: orange for NULL, green for OK, yellow
        /// for WARNING and red for ALARM.
        /// </summary>
        private void AddStateColors()
        {
            StateWithColor.Add(PlausibilityStates.NULL, new PlausibilityStateWithColor(PlausibilityStates.NULL, Color.Orange));
            StateWithColor.Add(PlausibilityStates.OK, new PlausibilityStateWithColor(PlausibilityStates.OK, Color.Green));
            StateWithColor.Add(PlausibilityStates.WARNING, new PlausibilityStateWithColor(PlausibilityStates.WARNING, Color.Yellow));
            StateWithColor.Add(PlausibilityStates.ALARM, new PlausibilityStateWithColor(PlausibilityStates.ALARM, Color.Red));
        }

        

        #region ISerializable Members

        /// <summary>
        /// Serialization
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the five checks, IsCompareWithActive and WarningLevel under the names the
            // deserialization constructor reads. IsInitialized, the color map and Plausilist are
            // not written; the deserialization constructor rebuilds the map and the list.
            info.AddValue("MaxDiffLastPeriodPlausi", MaxDiffLastPeriodPlausi);
            info.AddValue("MaxDiffLastYearPlausi", MaxDiffLastYearPlausi);
            info.AddValue("MaxDiffDPPlausi", MaxDiffDPPlausi);
            info.AddValue("UpperLimitPlausi", UpperLimitPlausi);
            info.AddValue("LowerLimitPlausi", LowerLimitPlausi);
            info.AddValue("IsCompareWithActive", IsCompareWithActive);
            info.AddValue("WarningLevel", WarningLevel);
        }
        #endregion

        public object Clone()
        {
            // A deep copy through the copy constructor. The result gets its own checks and its own
            // rebuilt active list.
            return new PlausibilityConfiguration(this);
        }


        /// <summary>
        /// The Warning level of OK/WARNING
        /// </summary>
        [Serializable]
        public class LimitCls : ISerializable, ICloneable
        {
            /// <summary>
            /// Either turns a threshold on or leaves it ignored. A new instance is inactive with
            /// limit 0.
            /// </summary>
            public bool IsActive { get; set; }
            public double Limit { get; set; }

            public LimitCls()
            {
                Limit = 0;
                IsActive = false;
            }

            public LimitCls(LimitCls src)
            {
                Limit = src.Limit;
                IsActive = src.IsActive;
            }

            public LimitCls(SerializationInfo info, StreamingContext context)
            {
                // Both names are read without an existence check, so a stream that lacks either
                // one makes SerializationInfo throw.
                Limit = info.GetDouble("Limit");
                IsActive = info.GetBoolean("IsActive");
            }

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                // Writes the names that the deserialization constructor above reads.
                info.AddValue("IsActive", IsActive);
                info.AddValue("Limit", Limit);
            }

            public object Clone()
            {
                // A value copy, because both fields are simple values.
                return new LimitCls(this);
            }
        }
    }
}
