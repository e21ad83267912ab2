/*
 * Provides two serializable diagram symbols: a base symbol that holds the data-source type, an
 * acquisition type, number formatting and lazily created default fill styles, and a derived
 * difference symbol that adds a rule string, a validation type, a reference datapoint, a warning
 * level, absolute and relative values and a PlausibilityConfiguration. Both types can be built
 * three ways: by the default constructor, by a copy constructor used when the user copies a
 * symbol, or by the ISerializable constructor. That constructor reads the names that GetObjectData
 * writes and falls back to defaults when an optional name is missing. Setting or refreshing the
 * reference datapoint reads a value through DataBaseHelper into the reference holder's CycleTime.
 * After that read, and after every ReadConfigurationForDP on the difference symbol,
 * evAfterDPConfigurationRefresh is raised.
 */
using System;
using Syncfusion.Windows.Forms.Diagram;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data;
using PrireNex.AddIns.Sankey;
using PrireNex.Visualization.Common;
using PrireNex.Visualization.Common.Attibuts;
using PrireNex.Visualization.Common.Dashboard.Common_Configuration_Controls;
using PrireNex.Visualization.DataCollector;
using PrireNex.Dashboard.Plausibility;
using System.Runtime.Serialization;
using static PrireNex.Data;
using System.Linq;

namespace PrireNex.AddIns.Visualization
{
    /// <summary>
    /// Basisklasse für alle Symbole, die Datenwerte einer beliebigen DB-Quelle
    /// visualisieren können.
    /// </summary>
    [Serializable]
    public class VizualizationSymbol : PrireNexValueRangeSymbol
    {
        /// <summary>
        /// Created on first read by InitialBackgroundFillstyle. GetObjectData still writes it
        /// explicitly under the property name, so it survives a save and load despite the
        /// attribute.
        /// </summary>
        [NonSerialized]
        private FillStyle _InitialBackground;

        [NonSerialized]
        private FillStyle _InitialTextFillStyle;

        /// <summary>
        /// Returned by GetDatapointSource. The default constructor sets it to Database, and the
        /// copy and deserialization constructors take it over from their source.
        /// </summary>
        private PrireNexBaseDataCollector.DataSourceType _SourceType;

        /// <summary>
        /// May stay null. The AcquisitionType getter turns null into an empty string, but
        /// GetObjectData writes the raw field, so a null value is saved as null.
        /// </summary>
        private string _AcquisitionType;

        #region Properties

        /// <summary>
        /// Set to 2 by the default constructor and by deserialization when the stream lacks the
        /// name.
        /// </summary>
        public int DecimalPlaces { get; set; }

        public bool DigitGrouping { get; set; }

        /// <summary>
        /// Each call builds a new FillStyle whose Color and ForeColor both come from the same
        /// constant, so callers never share an instance.
        /// </summary>
        public FillStyle CreateInitialBackgoundStyle()
        {
            return new FillStyle()
            {
                Color = PrireNex.Visualization.Dashboard.Common.CommonConstants.GetInitialObjectBackground(),
                ForeColor = PrireNex.Visualization.Dashboard.Common.CommonConstants.GetInitialObjectBackground(),
                Type = FillStyleType.Solid
            };
        }

        public FillStyle CreateInitialTextFillStyle()
        {
            return new FillStyle()
            {
                Color = PrireNex.Visualization.Dashboard.Common.CommonConstants.GetInitialObjectTextColor(),
                ForeColor = PrireNex.Visualization.Dashboard.Common.CommonConstants.GetInitialObjectTextColor(),
                Type = FillStyleType.Solid
            };
        }

        /// <summary>
        /// Basic-Hintergrund für das Symbol, die Füllfarbe ist vom I/O-Wert abhängig
        /// und nicht in diesem Datenfeld enthalten.
        /// </summary>
        public FillStyle InitialBackgroundFillstyle
        {
            get
            {
                // Assigning null through the setter is allowed, and the next read then replaces it
                // with a fresh default style.
                if (_InitialBackground == null)
                {
                    _InitialBackground = CreateInitialBackgoundStyle();
                }

                return _InitialBackground;
            }
            set { _InitialBackground = value; }
        }

        public FillStyle InitialTextFillStyle
        {
            get
            {
                if (_InitialTextFillStyle == null)
                {
                    _InitialTextFillStyle = CreateInitialTextFillStyle();
                }

                return _InitialTextFillStyle;
            }
            set { _InitialTextFillStyle = value; }
        }

        public void SetDataSourceType(PrireNexBaseDataCollector.DataSourceType SourceType)
        {
            _SourceType = SourceType;
        }

        public string AcquisitionType
        {
            get 
            {
                // An unset field yields "", and a stored value is returned unchanged.
                string AcquisitionTypeEx = "";
                if (_AcquisitionType != null) { AcquisitionTypeEx = _AcquisitionType; }
                return AcquisitionTypeEx; 
            }
            set { _AcquisitionType = value; }
        }

        [Browsable(false)]
        [TypeConverter(typeof(DatapointConverter))]
        public string PrireNexDatapoint { get; set; }

        #endregion


        #region Constructors

        public VizualizationSymbol()
            : base()
        {
            // DigitGrouping and DecimalPlaces get the same defaults that deserialization uses for
            // streams that lack them.
            _SourceType = PrireNexBaseDataCollector.DataSourceType.Database;

            DecimalPlaces = 2;
            DigitGrouping = true;
        }


        /// <summary>
        /// Copy-Konstruktor für zu Kopierende Instanz aus der Benutzeroberfläche.
        /// </summary>
        /// <param name="src"></param>
        public VizualizationSymbol(VizualizationSymbol src)
            : base(src)
        {
            // Ausschließlich vom Datentyp bzw. Objekt abhängige Datenfelder, wie die Konfigurations-
            // infos (SQL-Values) werden kopiert. Editierbare Felder wie Text und deren Darstellungs-
            // eigenschaften bleiben beim Klonen unangetastet.
            _AcquisitionType = src._AcquisitionType;
            _SourceType = src._SourceType;
            // Reading the target property creates this symbol's own default FillStyle first, so
            // CopyFillStyle has an object to write into and the clone does not share src's
            // instance.
            PrireNex.Visualization.Common.Dashboard.CommonFunctions.CopyFillStyle(src.InitialBackgroundFillstyle, InitialBackgroundFillstyle);
            PrireNex.Visualization.Common.Dashboard.CommonFunctions.CopyFillStyle(src.InitialTextFillStyle , InitialTextFillStyle);
            DecimalPlaces = src.DecimalPlaces;
            DigitGrouping = src.DigitGrouping;
        }


        /// <summary>
        /// Notwendiger Konstruktor für die Serialisierung von Objektinstanzen (Daten + Funktionen).
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VizualizationSymbol(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These two names are read unconditionally, so a stream without them makes GetValue
            // throw a SerializationException, unlike the optional names below.
            _AcquisitionType = (string)info.GetValue("_AcquisitionType", typeof(string));
            _SourceType = (PrireNexBaseDataCollector.DataSourceType)info.GetValue("_SourceType", typeof(PrireNexBaseDataCollector.DataSourceType));
            // Checks whether a name exists before reading it, so streams written without the later
            // fields still load with defaults.
            PrireNex.Visualization.Common.Dashboard.Deserialization_helper dh = new PrireNex.Visualization.Common.Dashboard.Deserialization_helper(info);

            if (dh.NameExists("InitialBackgroundFillstyle"))
            {
                InitialBackgroundFillstyle = (FillStyle)info.GetValue("InitialBackgroundFillstyle", typeof(FillStyle));
            }
            
            if (dh.NameExists("InitialTextFillStyle"))
            {
                InitialTextFillStyle = (FillStyle)info.GetValue("InitialTextFillStyle", typeof(FillStyle));
            }
            if (dh.NameExists("DecimalPlaces"))
            { 
                 DecimalPlaces = (int)info.GetValue("DecimalPlaces", typeof(int));
            }
            else
            {
               DecimalPlaces = 2;
            }
            if (dh.NameExists("DigitGrouping"))
            {
                DigitGrouping = (bool)info.GetValue("DigitGrouping", typeof(bool));
            }
            else
            {
               DigitGrouping = true;
            }
            
            // Disposed only after every optional name has been tested.
            dh.Dispose();
        }

        /// <summary>
        /// The names written here must match the ones the deserialization constructor looks up.
        /// Renaming an optional one makes saved symbols fall back to defaults, and renaming either
        /// of the first two makes loading throw.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext ctxt) 
        {
            base.GetObjectData(info, ctxt);

            info.AddValue("_AcquisitionType", _AcquisitionType);
            info.AddValue("_SourceType", _SourceType);
            info.AddValue("InitialBackgroundFillstyle", InitialBackgroundFillstyle);
            info.AddValue("InitialTextFillStyle", InitialTextFillStyle);
            info.AddValue("DecimalPlaces", DecimalPlaces);
            info.AddValue("DigitGrouping", DigitGrouping);
        }
        #endregion


        public override PrireNexBaseDataCollector.DataSourceType GetDatapointSource()
        {
            return _SourceType;
        }


        /// <summary>
        /// Only forwards to the base implementation, with the same helper and flag.
        /// </summary>
        protected override void ReadConfigurationForDP(DataBaseHelperX dbhelper, bool readExtentend)
        {
            base.ReadConfigurationForDP(dbhelper, readExtentend);
        }

        /// <summary>
        /// Passes a null helper with the extended flag set. On a VizualizationDiffSymbol this
        /// reaches InitializePlausibility with that null helper.
        /// </summary>
        public void ReadConfigurationForDPFromExternel()
        {
            ReadConfigurationForDP(null, true);
        }
    }


    /// <summary>
    /// Adds difference and plausibility settings and a reference datapoint whose configuration is
    /// read whenever the reference is assigned or refreshed.
    /// </summary>
    [Serializable]
    public class VizualizationDiffSymbol : VizualizationSymbol
    {
        #region Variables

        /// <summary>
        /// DataRow der Tabelle TB_MESSUNG
        /// </summary>
        protected TB_MESSUNGRow dpRow;

        /// <summary>
        /// DataPow der Tabelle TB_MESSUNG_PLAUSI
        /// </summary>
        protected TB_MESSUNG_PLAUSIRow plausiRow;

        /// <summary>
        /// Speichert Regel als String wie in der Datenbank gespeichert (Legacy)
        /// </summary>
        private string _Rule;

        /// <summary>
        /// Art der Plausibilität
        /// </summary>
        private ValidationTypeTransformer.ValidationType _ValidationType;

        /// <summary>
        /// Speichert Referenz-DP
        /// </summary>
        private NameToID _ReferenceDatapoint;

        /// <summary>
        /// Ist überhaupt Betragsvisualisierung aktiv
        /// </summary>
        protected TB_MESSUNGDataTable.MESS_PLAUS_ACTIVE_FLAGS ActiveCheckItem;
        #endregion
        #region Properties

        [DisplayNameAttributeLocalizable("Type of validation")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("B.Data")]
        [RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public string Rule
        {
            get
            {
                // Never returns null, so GetObjectData always stores a string for Rule.
                string result = "";
                if (_Rule != null) { result = _Rule; }
                return result;
            }
            set { _Rule = value; }
        }

        /// <summary>
        /// Stored separately from Rule. Only a stream without the ValidationType name gets the type
        /// derived from the Rule string.
        /// </summary>
        public ValidationTypeTransformer.ValidationType ValidationType
        {
            get { return _ValidationType; }
            set { _ValidationType = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Event for updates from the DP-configuration dialog in the the symbol context menu
        /// </summary>
        public event AfterDPConfigurationRefresh evAfterDPConfigurationRefresh;

        /// <summary>
        /// Takes no arguments. It is raised after ReadConfigurationForDP and after each read of the
        /// reference datapoint.
        /// </summary>
        public delegate void AfterDPConfigurationRefresh();

        protected delegate void ReadPropertyData(object valueFor, object obj);
        #endregion

        #region PlausibilityConfigurationMembers

        /// <summary>
        /// Stores Configured Min, Max and Validity Values for this Datapoint
        /// </summary>
        public PlausibilityConfiguration PlausibilityCheck = new PlausibilityConfiguration();
        #endregion


        public override void Dispose()
        {
            // Live Datapoint Eventreciever should be canceled 
            if (this.PlausibilityCheck != null)
            {
                this.PlausibilityCheck.Dispose();
                // Nulling the field makes a second Dispose skip the already disposed
                // configuration.
                this.PlausibilityCheck = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// The base configuration is read first, because InitializePlausibility uses the
        /// Datapoint.DatapointID that the base sets up.
        /// </summary>
        protected override void ReadConfigurationForDP(DataBaseHelperX dbHelper, bool readExtentend)
        {
            base.ReadConfigurationForDP(dbHelper, readExtentend);
            if (readExtentend)
            {
                PlausibilityConfiguration.InitializePlausibility(dbHelper, PlausibilityCheck, Datapoint.DatapointID);
            }
            // Raised on every call, including when readExtentend is false and no plausibility data
            // was read.
            if (evAfterDPConfigurationRefresh != null)
                evAfterDPConfigurationRefresh();
        }

        #region Constructors

        public VizualizationDiffSymbol()
            : base()
        {
            // Bound to this symbol and subscribed, so a refresh from the holder re-reads the
            // reference configuration.
            _ReferenceDatapoint = new NameToID(this);
            _ReferenceDatapoint.evRefreshValues += _ReferenceDatapoint_evRefreshValues;
            // Set through the getter, so the setter's configuration read does not run during
            // construction.
            ReferenceDatapoint.DatapointID = -1;
        }


        /// <summary>
        /// Copy-Konstruktor für zu Kopierende Instanz aus der Benutzeroberfläche.
        /// </summary>
        /// <param name="src"></param>
        public VizualizationDiffSymbol(VizualizationDiffSymbol src)
            : base(src)
        {
            // The clone gets its own reference holder with the source's reference datapoint.
            _ReferenceDatapoint = new NameToID(this, src._ReferenceDatapoint);
            _ReferenceDatapoint.evRefreshValues += _ReferenceDatapoint_evRefreshValues;
            // The two data rows are shared by reference with src, not duplicated.
            this.dpRow = src.dpRow;
            this.plausiRow = src.plausiRow;
            this.ActiveCheckItem = src.ActiveCheckItem;
            this.Rule = src.Rule;
            this._ValidationType = src._ValidationType;
            this.AbsValue = src.AbsValue;
            this.RelValue = src.RelValue;
            this.WarningLevel = src.WarningLevel;
            this.CheckEqualTimeStamps = src.CheckEqualTimeStamps;
            // Cloned so that editing or disposing one symbol's plausibility configuration does not
            // affect the other.
            this.PlausibilityCheck = (PlausibilityConfiguration)src.PlausibilityCheck.Clone();
        }


        /// <summary>
        /// Notwendiger Konstruktor für die Serialisierung von Objektinstanzen (Daten + Funktionen).
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected VizualizationDiffSymbol(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Any exception ends reading early. Values already assigned stay, and the rest keep
            // their initial values: if the reference read fails, _ReferenceDatapoint stays null,
            // and PlausibilityCheck keeps its field initializer.
            try
            {
                PrireNex.Visualization.Common.Dashboard.Deserialization_helper dh = new PrireNex.Visualization.Common.Dashboard.Deserialization_helper(info);

                // Goes through the property setter, bound to this symbol as on creation. It
                // subscribes to refresh events and reads the reference cycle time from the data
                // service, so deserializing needs a working connection, although a failure there
                // is swallowed.
                ReferenceDatapoint = new NameToID(this, (NameToID)info.GetValue("ReferenceDatapoint", typeof(NameToID)));

                // ValidationType is preferred when present. Older streams that hold only the Rule
                // string have the type derived from that string. The Rule string is kept either way.
                if (dh.NameExists("ValidationType"))
                {
                    // The Rule string is read only when present. Otherwise the field stays null
                    // and the getter reports "".
                    ValidationType = (ValidationTypeTransformer.ValidationType)info.GetValue("ValidationType", typeof(ValidationTypeTransformer.ValidationType));
                    if (dh.NameExists("Rule"))
                        Rule = (string)info.GetValue("Rule", typeof(string));
                }
                else if (dh.NameExists("Rule"))
                {
                    Rule = (string)info.GetValue("Rule", typeof(string));
                    ValidationType = ValidationTypeTransformer.TransformStringToType(this.Rule);
                }

                // Example: a stream without WarningLevel gets 50. The default constructor leaves
                // it at 0.
                if (dh.NameExists("WarningLevel"))
                {
                    WarningLevel = (decimal)info.GetValue("WarningLevel", typeof(decimal));
                }
                else
                {
                    // default == 50% 
                    WarningLevel = 50;
                }

                if (dh.NameExists("CheckEqualTimeStamps"))
                {
                    CheckEqualTimeStamps = (bool)info.GetValue("CheckEqualTimeStamps", typeof(bool));
                }
                else
                {
                    CheckEqualTimeStamps = false;
                }

                // When absent, PlausibilityCheck keeps the new instance from its field
                // initializer.
                if (dh.NameExists("PlausibilityCheck"))
                {
                    PlausibilityCheck = (PlausibilityConfiguration)info.GetValue("PlausibilityCheck", typeof(PlausibilityConfiguration));
                }
                dh.Dispose();
            }
            catch (Exception)
            {
                // Damit werden eventuell aufgetretene Fehlermeldungen unterdrückt
                // Falsches Format? -> Dann leeres Objekt
            }
        }


        protected override void GetObjectData(SerializationInfo info, StreamingContext ctxt) 
        {
            base.GetObjectData(info, ctxt);

            // Written through the getter, so a null rule is stored as "".
            info.AddValue("Rule", this.Rule);
            info.AddValue("ValidationType", this._ValidationType);

            // AbsValue and RelValue are not written here, so a deserialized symbol has 0 for both,
            // while the copy constructor does carry them over.
            info.AddValue("ReferenceDatapoint", this.ReferenceDatapoint);
            info.AddValue("WarningLevel", this.WarningLevel);
            info.AddValue("CheckEqualTimeStamps", this.CheckEqualTimeStamps);
            info.AddValue("PlausibilityCheck", this.PlausibilityCheck);
        }
        #endregion


        #region VisualisierungsFunktionen

        /// <summary>
        /// Check whether this DP should show absolute values
        /// </summary>
        /// <returns></returns>
        public bool IsAbsoluteValueCheck()
        {
            // Without a plausibility row no difference flags exist, so the result is false.
            if(plausiRow == null )
                return false;

            switch (ActiveCheckItem)
            {
                // Each active check tests its own bit of DIFF_FLAGS. Example with DIFF_FLAGS = 5
                // (binary 101): this case gives 5 & 1 = 1, so true; the plan case gives 5 & 2 = 0,
                // so false; the CST case gives 5 & 4 = 4, so true.
                case TB_MESSUNGDataTable.MESS_PLAUS_ACTIVE_FLAGS.USE_ERFA_DIFFERENCE:
                    // Abhängig vom Diff-Flag
                    if (((long)plausiRow.DIFF_FLAGS & 1) > 0)
                        return true;
                    
                    break;

                case TB_MESSUNGDataTable.MESS_PLAUS_ACTIVE_FLAGS.USE_PLAN_DIFFERENCE:
                    if (((long)plausiRow.DIFF_FLAGS & 2) > 0)
                        return true;
                    
                    break;

                case TB_MESSUNGDataTable.MESS_PLAUS_ACTIVE_FLAGS.USE_CST_DIFFERENCE:
                    if (((long)plausiRow.DIFF_FLAGS & 4) > 0)
                        return true;
                    break;
                // Any other ActiveCheckItem value falls through to false.
                default:
                    break;
            }

            return false;
        }

        #endregion



        ///////////////////////////////////////////
        // Referenz-Datenpunkt-Info 

        [DisplayNameAttributeLocalizable("Check equal timestamp")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("B.Data")]
        [TypeConverter(typeof(BooleanConverter))]
        public bool CheckEqualTimeStamps { get; set; }

        [DisplayNameAttributeLocalizable("Warning Level")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("B.Data")]
        [TypeConverter(typeof(DecimalConverter))]
        public decimal WarningLevel { get; set; }

        [DisplayNameAttributeLocalizable("CalcAbsValue")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("B.Data")]
        [TypeConverter(typeof(DecimalConverter))]
        public decimal AbsValue { get; set; }

        [DisplayNameAttributeLocalizable("CalcRelValue")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("B.Data")]
        [TypeConverter(typeof(DecimalConverter))]
        public decimal RelValue { get; set; }

        [DisplayNameAttributeLocalizable("Reference Datapoint")]
        [Browsable(true)]
        [ReadOnly(false)]
        [Category("B.Data")]
        public NameToID ReferenceDatapoint
        {
            get { return _ReferenceDatapoint; }
            // Assigning a holder subscribes this symbol to its refresh event and immediately reads
            // its configuration. Assigning null skips both.
            set 
            { 
                _ReferenceDatapoint = value;
                if (_ReferenceDatapoint != null)
                {
                    _ReferenceDatapoint.evRefreshValues += new NameToID.Refresh(_ReferenceDatapoint_evRefreshValues);
                }

                // Failures of the read are swallowed. The holder stays assigned and subscribed
                // even when no configuration could be read.
                try
                {
                    if (_ReferenceDatapoint != null)
                    {
                        ReadConfigurationForRefDP();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Called by the reference holder's refresh event, and re-reads the same configuration the
        /// setter reads.
        /// </summary>
        void _ReferenceDatapoint_evRefreshValues()
        {
            ReadConfigurationForRefDP();
        }

        /// <summary>
        /// Gets a decimal through DataBaseHelper.GetDatapointInfo, which forwards to the Dashboard
        /// data access of the session stored in DataBaseHelper, so that session must be set before
        /// this runs. The extra argument is passed along unused.
        /// </summary>
        private void ReadConfigurationForRefDP(object _tmpISankeyDataAccess = null)
        {
            // The explicit decimal-to-int cast drops the fraction (900.7 becomes 900) and throws
            // OverflowException for values outside the int range.
            _ReferenceDatapoint.CycleTime = (int)DataBaseHelper.GetDatapointInfo(_ReferenceDatapoint.DatapointID, _tmpISankeyDataAccess);
            // Raised only after CycleTime has been updated, so handlers see the new value.
            if (evAfterDPConfigurationRefresh != null)
                evAfterDPConfigurationRefresh();
        }
    }
}
