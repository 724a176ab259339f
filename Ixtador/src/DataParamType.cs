/*
 * Gives each kind of data parameter a numeric identity by wrapping one uint, which callers either
 * pass in directly or get by handing a name string to DataParamTypeID.Get. The long run of public
 * static fields builds one named instance per string when the type is first initialized, so other
 * code can name a parameter kind by field instead of spelling its string. The struct holds no
 * other state and shows the number only through the read-only ID property. Comparison uses the
 * default value-type Equals, which here comes down to comparing that one number.
 */
namespace Ixtador
{
    /// <summary>
    /// Represent id of parameter type
    /// </summary>
    public struct DataParamType
    {
        /// <summary>
        /// The only state of the struct. A value made with default(DataParamType), or with new
        /// DataParamType() and no arguments, skips both constructors and so has id 0, whatever
        /// number DataParamTypeID.Get gives for any name. ValueType.Equals and GetHashCode work
        /// from the fields, so two instances are equal exactly when this number matches, and the
        /// struct can act as a dictionary key on that basis.
        /// </summary>
        private uint id;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataParamType"/> struct.
        /// </summary>
        /// <param name="id">The id.</param>
        public DataParamType(uint id)
        {
            // Stores the number as given with no check, so any uint is accepted, including one
            // that no name passed to DataParamTypeID.Get has produced. For example, new
            // DataParamType(42).ID returns 42, and that value equals a named field such as eTime
            // only if Get returned 42 for "Time".
            this.id = id;
        }

        /// <summary>
        /// Resolves a name to its number with one call to DataParamTypeID.Get and keeps only the
        /// result. The string is not stored, so the name cannot be read back from an instance.
        /// Every use of this constructor calls Get again, and that includes each static field
        /// below.
        /// </summary>
        public DataParamType(string name)
        {
            // What happens for a null, empty or unexpected name is decided inside
            // DataParamTypeID.Get, and this constructor adds no handling of its own. When this
            // runs for one of the static fields below, an exception from Get is wrapped by the
            // runtime in a TypeInitializationException, and the static fields of this type then
            // stay unusable for the life of the application domain.
            id = DataParamTypeID.Get(name);
        }

        /// <summary>
        /// The only way to read the number. There is no setter, and nothing writes id after
        /// construction, so an instance keeps the number it was built with, and copying the struct
        /// copies the number with it. No == operator is defined, so comparing two instances with ==
        /// does not compile: compare their ID values or call Equals.
        /// </summary>
        public uint ID
        {
            get
            {
                // Returns the stored number without calling DataParamTypeID.Get again. Reading ID
                // on a static field therefore never repeats the name lookup.
                return id;
            }
        }

        /// <summary>
        /// Static field initializers run together, in the order they are written, before the first
        /// of these fields is read. With no static constructor, the runtime may run them earlier,
        /// but never later. Reading eUndefined alone therefore triggers a Get call for every name
        /// in the list. eUndefined holds whatever Get returns for "Undefined", so a
        /// default-initialized DataParamType with id 0 equals it only if that number is 0.
        /// </summary>
        public static DataParamType eUndefined = new DataParamType("Undefined");
        /// <summary>
        /// The Num suffix exists only in the field names here. Code that looks a parameter up by
        /// name must use the string as written, such as "Node", and not the field name, or it will
        /// ask Get for a different string.
        /// </summary>
        public static DataParamType eNodeNum = new DataParamType("Node");
        public static DataParamType eElemNum = new DataParamType("Element");
        /// <summary>
        /// The string drops both Table and Num from the field name, so the two names share only
        /// their first words.
        /// </summary>
        public static DataParamType eElemNodeTableNum = new DataParamType("ElementNode");
        /// <summary>
        /// The coordinate fields pass single letters, the shortest strings in the list, so a name
        /// lookup for "XCoord" would not reach eXCoord.
        /// </summary>
        public static DataParamType eXCoord = new DataParamType("X");
        public static DataParamType eYCoord = new DataParamType("Y");
        public static DataParamType eZCoord = new DataParamType("Z");
        /// <summary>
        /// The two head fields drop the Water prefix in their strings, while eElevation between
        /// them matches its field name apart from the leading e.
        /// </summary>
        public static DataParamType eWaterTotalHead = new DataParamType("TotalHead");
        public static DataParamType eElevation = new DataParamType("Elevation");
        public static DataParamType eWaterPressureHead = new DataParamType("PressureHead");
        /// <summary>
        /// Each X, Y and XY triple here, and the later ones, builds three separate instances.
        /// Nothing in this struct links them, so code that needs all three must read each field.
        /// The XY number is not derived from the X and Y numbers.
        /// </summary>
        public static DataParamType eXVelocity = new DataParamType("XVelocity");
        public static DataParamType eYVelocity = new DataParamType("YVelocity");
        public static DataParamType eXYVelocity = new DataParamType("XYVelocity");
        /// <summary>
        /// Here the direction letter comes at the end of the string, as in "WaterGradientX",
        /// whereas the velocity strings above put it first, as in "XVelocity". A name built by the
        /// wrong pattern reaches a different string.
        /// </summary>
        public static DataParamType eWaterGradientX = new DataParamType("WaterGradientX");
        public static DataParamType eWaterGradientY = new DataParamType("WaterGradientY");
        public static DataParamType eWaterGradient = new DataParamType("WaterGradient");
        public static DataParamType eWaterConductivityX = new DataParamType("WaterConductivityX");
        public static DataParamType eWaterConductivityY = new DataParamType("WaterConductivityY");
        /// <summary>
        /// The short field name and its string differ by more than the e prefix, so searching the
        /// strings for "VolWC" finds nothing.
        /// </summary>
        public static DataParamType eVolWC = new DataParamType("VolWaterContent");
        public static DataParamType eDistance = new DataParamType("Distance");
        /// <summary>
        /// eTime holds whatever Get returned for "Time" during type initialization. A later new
        /// DataParamType("Time") calls Get again and equals eTime only if Get returns the same
        /// number for the same string both times.
        /// </summary>
        public static DataParamType eTime = new DataParamType("Time");
        public static DataParamType eTemperature = new DataParamType("Temperature");
        public static DataParamType eConcentration = new DataParamType("Concentration");
        public static DataParamType eSoluteMassRate = new DataParamType("SoluteMassRate");
        public static DataParamType eSoluteCumulativeMass = new DataParamType("SoluteCumulativeMass");
        public static DataParamType eSoluteMassFluxX = new DataParamType("SoluteMassFluxX");
        public static DataParamType eSoluteMassFluxY = new DataParamType("SoluteMassFluxY");
        public static DataParamType eSoluteMassFlux = new DataParamType("SoluteMassFlux");
        /// <summary>
        /// The direction letter sits in the middle of these strings, as in
        /// "ConcentrationXGradient", but at the front of the field names. This differs from the
        /// water gradient strings above, which end in the letter.
        /// </summary>
        public static DataParamType eXConcentrationGradient = new DataParamType("ConcentrationXGradient");
        public static DataParamType eYConcentrationGradient = new DataParamType("ConcentrationYGradient");
        public static DataParamType eConcentrationGradient = new DataParamType("ConcentrationGradient");
        public static DataParamType eAdsorption = new DataParamType("Adsorption");
        /// <summary>
        /// These strings add Number, which the field names leave out. The gas versions further
        /// down, such as eGasPeclet and eGasCourant, do not add it.
        /// </summary>
        public static DataParamType eXPeclet = new DataParamType("XPecletNumber");
        public static DataParamType eYPeclet = new DataParamType("YPecletNumber");
        public static DataParamType ePeclet = new DataParamType("PecletNumber");
        public static DataParamType eXCourant = new DataParamType("XCourantNumber");
        public static DataParamType eYCourant = new DataParamType("YCourantNumber");
        public static DataParamType eCourant = new DataParamType("CourantNumber");
        /// <summary>
        /// The field names say Dispersion but the strings say Dispersive, and the gas and
        /// dissolved-gas versions further down follow the same split. A search by string must use
        /// the Dispersive spelling.
        /// </summary>
        public static DataParamType eXXDispersionCoef = new DataParamType("XXDispersiveCoef");
        public static DataParamType eYYDispersionCoef = new DataParamType("YYDispersiveCoef");
        public static DataParamType eXYDispersionCoef = new DataParamType("XYDispersiveCoef");
        public static DataParamType eXDisplacement = new DataParamType("XDisplacement");
        public static DataParamType eYDisplacement = new DataParamType("YDisplacement");
        public static DataParamType eXYDisplacement = new DataParamType("XYDisplacement");
        public static DataParamType eXAcceleration = new DataParamType("XAcceleration");
        public static DataParamType eYAcceleration = new DataParamType("YAcceleration");
        public static DataParamType eXYAcceleration = new DataParamType("XYAcceleration");
        public static DataParamType eXBoundaryForce = new DataParamType("XBoundaryForce");
        public static DataParamType eYBoundaryForce = new DataParamType("YBoundaryForce");
        public static DataParamType eXYBoundaryForce = new DataParamType("XYBoundaryForce");
        /// <summary>
        /// From here on, the stress fields use a direction or statistic prefix followed by Stress,
        /// with separate effective versions. Each is its own call to Get, so changing one string
        /// changes the number of that field only.
        /// </summary>
        public static DataParamType eXTotalStress = new DataParamType("XTotalStress");
        public static DataParamType eYTotalStress = new DataParamType("YTotalStress");
        public static DataParamType eZTotalStress = new DataParamType("ZTotalStress");
        public static DataParamType eMaxTotalStress = new DataParamType("MaxTotalStress");
        public static DataParamType eMinTotalStress = new DataParamType("MinTotalStress");
        public static DataParamType eMeanTotalStress = new DataParamType("MeanTotalStress");
        public static DataParamType eXEffectiveStress = new DataParamType("XEffectiveStress");
        public static DataParamType eYEffectiveStress = new DataParamType("YEffectiveStress");
        public static DataParamType eZEffectiveStress = new DataParamType("ZEffectiveStress");
        public static DataParamType eMaxEffectiveStress = new DataParamType("MaxEffectiveStress");
        public static DataParamType eMinEffectiveStress = new DataParamType("MinEffectiveStress");
        public static DataParamType eMeanEffectiveStress = new DataParamType("MeanEffectiveStress");
        public static DataParamType eNormalEffectiveStress = new DataParamType("NormalEffectiveStress");
        public static DataParamType eXYShearStress = new DataParamType("XYShearStress");
        public static DataParamType eMaxShearStress = new DataParamType("MaxShearStress");
        public static DataParamType eDeviatoricStress = new DataParamType("DeviatoricStress");
        /// <summary>
        /// The string adds Pore to the front, so the field name and its string differ. eInsituPWP
        /// and eTransPWP further down use the short form in both.
        /// </summary>
        public static DataParamType eWaterPressure = new DataParamType("PoreWaterPressure");
        public static DataParamType eXStrain = new DataParamType("XStrain");
        public static DataParamType eYStrain = new DataParamType("YStrain");
        public static DataParamType eZStrain = new DataParamType("ZStrain");
        public static DataParamType eXYShearStrain = new DataParamType("XYShearStrain");
        public static DataParamType eMaxStrain = new DataParamType("MaxStrain");
        public static DataParamType eMinStrain = new DataParamType("MinStrain");
        public static DataParamType eMaxShearStrain = new DataParamType("MaxShearStrain");
        public static DataParamType ePeakShearStress = new DataParamType("PeakShearStress");
        public static DataParamType ePeakShearStrain = new DataParamType("PeakShearStrain");
        /// <summary>
        /// These two strings spell the EQ prefix out as Equivalent, so a lookup by the abbreviated
        /// form reaches a different string.
        /// </summary>
        public static DataParamType eEQShearModulus = new DataParamType("EquivalentShearModulus");
        public static DataParamType eEQDampingRatio = new DataParamType("EquivalentDampingRatio");
        public static DataParamType eVolumetricStrain = new DataParamType("VolumetricStrain");
        public static DataParamType eDeviatoricStrain = new DataParamType("DeviatoricStrain");
        public static DataParamType ePoissonsRatio = new DataParamType("PoissonsRatio");
        public static DataParamType eUndrainedShearStrength = new DataParamType("UndrainedShearStrength");
        public static DataParamType eVoidRatio = new DataParamType("VoidRatio");
        /// <summary>
        /// The string adds a trailing E and spells Tan out, while eTanModulusInit further down
        /// passes "TanModulusInit". Neither string is a prefix of the other, so matching one by the
        /// stem of the other fails.
        /// </summary>
        public static DataParamType eTanModulus = new DataParamType("TangentialModulusE");
        /// <summary>
        /// eAxialIncForce further down passes "AxialForceInTruss", which begins with this field's
        /// string. The two are still separate instances whose numbers come from different strings.
        /// </summary>
        public static DataParamType eAxialForce = new DataParamType("AxialForce");
        public static DataParamType eShearForce = new DataParamType("ShearForce");
        public static DataParamType eMoment = new DataParamType("Moment");
        public static DataParamType eRotation = new DataParamType("Rotation");
        /// <summary>
        /// As with the node and element fields at the top, Num appears only in the field name.
        /// </summary>
        public static DataParamType eStepNum = new DataParamType("Step");
        public static DataParamType ePeriod = new DataParamType("Period");
        public static DataParamType eFrequency = new DataParamType("Frequency");
        /// <summary>
        /// The spectral fields shorten in the field name but not in the string, so
        /// "XSpectralAcceleration", "XSpectralVelocity" and "XSpectralDisplacement" are the names
        /// to look up.
        /// </summary>
        public static DataParamType eXSpectralAcc = new DataParamType("XSpectralAcceleration");
        public static DataParamType eYSpectralAcc = new DataParamType("YSpectralAcceleration");
        public static DataParamType eXSpectralVel = new DataParamType("XSpectralVelocity");
        public static DataParamType eYSpectralVel = new DataParamType("YSpectralVelocity");
        public static DataParamType eXSpectralDisp = new DataParamType("XSpectralDisplacement");
        public static DataParamType eYSpectralDisp = new DataParamType("YSpectralDisplacement");
        public static DataParamType eHeatFluxX = new DataParamType("HeatFluxX");
        public static DataParamType eHeatFluxY = new DataParamType("HeatFluxY");
        public static DataParamType eHeatFlux = new DataParamType("HeatFlux");
        public static DataParamType eThermalConductivity = new DataParamType("ThermalConductivity");
        /// <summary>
        /// WC expands to WaterContent here, the same way eVolWC expands near the top.
        /// </summary>
        public static DataParamType eUnfrozenWC = new DataParamType("UnfrozenWaterContent");
        public static DataParamType eVolHeatCapacity = new DataParamType("VolumetricHeatCapacity");
        public static DataParamType eSnowDepth = new DataParamType("SnowDepth");
        /// <summary>
        /// Flux and velocity alternate for each direction instead of being grouped by kind. Each
        /// initializer calls Get in written order, so adding new lines only at the end of the list
        /// keeps the existing calls in their present order.
        /// </summary>
        public static DataParamType eWaterFluxX = new DataParamType("WaterFluxX");
        public static DataParamType eWaterVelocityX = new DataParamType("WaterVelocityX");
        public static DataParamType eWaterFluxY = new DataParamType("WaterFluxY");
        public static DataParamType eWaterVelocityY = new DataParamType("WaterVelocityY");
        public static DataParamType eWaterFlux = new DataParamType("WaterFlux");
        public static DataParamType eWaterVelocity = new DataParamType("WaterVelocity");
        public static DataParamType eWaterMassFluxX = new DataParamType("WaterMassFluxX");
        public static DataParamType eWaterMassFluxY = new DataParamType("WaterMassFluxY");
        public static DataParamType eWaterMassFlux = new DataParamType("WaterMassFlux");
        /// <summary>
        /// This string is the stem of the later eNetRadiationFlux and eNetRadiationRate strings.
        /// The three are distinct strings and so three distinct calls to Get.
        /// </summary>
        public static DataParamType eNetRad = new DataParamType("NetRadiation");
        public static DataParamType eGasConcentration = new DataParamType("GasConcentration");
        /// <summary>
        /// Both abbreviated field names expand in their strings, to "GasDiffusionCoefficient" and
        /// "CyclicStressRatio".
        /// </summary>
        public static DataParamType eGasDiffCoeff = new DataParamType("GasDiffusionCoefficient");
        public static DataParamType eCSR = new DataParamType("CyclicStressRatio");
        public static DataParamType eFlowPath = new DataParamType("FlowPath");
        /// <summary>
        /// The flow path strings are longer than their field names: Dist becomes TravelDistance,
        /// and the flux fields insert Average.
        /// </summary>
        public static DataParamType eFlowPathDist = new DataParamType("FlowPathTravelDistance");
        public static DataParamType eFlowPathWaterFlux = new DataParamType("FlowPathAverageWaterFlux");
        public static DataParamType eFlowPathHeatFlux = new DataParamType("FlowPathAverageHeatFlux");
        public static DataParamType eFlowPathAirFlux = new DataParamType("FlowPathAverageAirFlux");
        public static DataParamType eCamClayHardening = new DataParamType("CamClayHardening");
        public static DataParamType eTanStiffness = new DataParamType("TangentialStiffness");
        public static DataParamType eYield = new DataParamType("Yield");
        public static DataParamType eLiquefied = new DataParamType("Liquefied");
        public static DataParamType eKModifier = new DataParamType("KModifier");
        /// <summary>
        /// The air fields repeat the water fields name for name, such as "AirFluxX" beside
        /// "WaterFluxX". The pairing lives only in the strings, and nothing here ties an air
        /// instance to its water counterpart.
        /// </summary>
        public static DataParamType eAirTotalHead = new DataParamType("AirTotalHead");
        public static DataParamType eAirPressure = new DataParamType("AirPressure");
        public static DataParamType eAirMassRate = new DataParamType("AirMassRate");
        public static DataParamType eAirMass = new DataParamType("AirMass");
        public static DataParamType eAirCumulativeMass = new DataParamType("AirCumulativeMass");
        public static DataParamType eAirFluxX = new DataParamType("AirFluxX");
        public static DataParamType eAirVelocityX = new DataParamType("AirVelocityX");
        public static DataParamType eAirFluxY = new DataParamType("AirFluxY");
        public static DataParamType eAirVelocityY = new DataParamType("AirVelocityY");
        public static DataParamType eAirFlux = new DataParamType("AirFlux");
        public static DataParamType eAirVelocity = new DataParamType("AirVelocity");
        public static DataParamType eAirMassFluxX = new DataParamType("AirMassFluxX");
        public static DataParamType eAirMassFluxY = new DataParamType("AirMassFluxY");
        public static DataParamType eAirMassFlux = new DataParamType("AirMassFlux");
        public static DataParamType eAirGradientX = new DataParamType("AirGradientX");
        public static DataParamType eAirGradientY = new DataParamType("AirGradientY");
        public static DataParamType eAirGradient = new DataParamType("AirGradient");
        public static DataParamType eAirDensity = new DataParamType("AirDensity");
        public static DataParamType eAirConductivityX = new DataParamType("AirConductivityX");
        public static DataParamType eAirConductivityY = new DataParamType("AirConductivityY");
        public static DataParamType eAirVolumetricContent = new DataParamType("AirVolumetricContent");
        /// <summary>
        /// eWaterRate, eWaterVolume and the mass fields below do not share the Flux or Velocity
        /// wording of the water fields above, so the string has to be copied exactly and not built
        /// from a pattern.
        /// </summary>
        public static DataParamType eMatricSuction = new DataParamType("MatricSuction");
        public static DataParamType eWaterRate = new DataParamType("WaterRate");
        public static DataParamType eWaterVolume = new DataParamType("WaterVolume");
        public static DataParamType eWaterCumulativeVolume = new DataParamType("WaterCumulativeVolume");
        public static DataParamType eWaterMassRate = new DataParamType("WaterMassRate");
        public static DataParamType eWaterMass = new DataParamType("WaterMass");
        public static DataParamType eWaterCumulativeMass = new DataParamType("WaterCumulativeMass");
        public static DataParamType eWaterDensity = new DataParamType("WaterDensity");
        public static DataParamType eHeatRate = new DataParamType("HeatRate");
        public static DataParamType eHeatTransfer = new DataParamType("HeatTransfer");
        public static DataParamType eHeatCumulativeTransfer = new DataParamType("HeatCumulativeTransfer");
        public static DataParamType eGasRate = new DataParamType("GasRate");
        public static DataParamType eThermalGradientX = new DataParamType("ThermalGradientX");
        public static DataParamType eThermalGradientY = new DataParamType("ThermalGradientY");
        public static DataParamType eThermalGradient = new DataParamType("ThermalGradient");
        /// <summary>
        /// Each peak field keeps its direction letter at the front of the string, matching the
        /// field name apart from the leading e.
        /// </summary>
        public static DataParamType eXPeakAcceleration = new DataParamType("XPeakAcceleration");
        public static DataParamType eYPeakAcceleration = new DataParamType("YPeakAcceleration");
        public static DataParamType eXPeakVelocity = new DataParamType("XPeakVelocity");
        public static DataParamType eYPeakVelocity = new DataParamType("YPeakVelocity");
        public static DataParamType eXPeakDisplacement = new DataParamType("XPeakDisplacement");
        public static DataParamType eYPeakDisplacement = new DataParamType("YPeakDisplacement");
        /// <summary>
        /// Num is again dropped from the string. The next two fields reorder or change their
        /// strings as well: ePWP_Excess becomes "ExcessPWP", and eYInitialEffective becomes
        /// "InitialEffectiveStress" with no Y.
        /// </summary>
        public static DataParamType eGaussPointNum = new DataParamType("GaussPoint");
        public static DataParamType ePWP_Excess = new DataParamType("ExcessPWP");
        public static DataParamType eYInitialEffective = new DataParamType("InitialEffectiveStress");
        /// <summary>
        /// The string adds Element. The truss fields that follow add InTruss to their strings, and
        /// eNodePairNum passes "TrussID", which shares no word with its field name.
        /// </summary>
        public static DataParamType eSoilVolume = new DataParamType("SoilElementVolume");
        public static DataParamType eAxialStress = new DataParamType("AxialStressInTruss");
        public static DataParamType eAxialStrain = new DataParamType("AxialStrainInTruss");
        public static DataParamType eAxialIncForce = new DataParamType("AxialForceInTruss");
        public static DataParamType ePreForce = new DataParamType("PreforceInTruss");
        public static DataParamType eNodePairNum = new DataParamType("TrussID");
        public static DataParamType eBeamGaussNum = new DataParamType("BeamGaussNum");
        /// <summary>
        /// eModifierFactor, eModifier and eKModifier further down all pass different strings, so
        /// each gets its own number, even though the field names share a stem.
        /// </summary>
        public static DataParamType ePWPRatio = new DataParamType("PWPRatio");
        public static DataParamType eModifierFactor = new DataParamType("ModifierFactor");
        public static DataParamType eLeafAreaIndex = new DataParamType("LeafAreaIndex");
        public static DataParamType eLimitingFactor = new DataParamType("LimitingFactor");
        public static DataParamType eGasFlux = new DataParamType("GasFlux");
        public static DataParamType eXSpringConstant = new DataParamType("XSpringConstant");
        public static DataParamType eYSpringConstant = new DataParamType("YSpringConstant");
        public static DataParamType eXBoundaryStress = new DataParamType("XBoundaryStress");
        public static DataParamType eYBoundaryStress = new DataParamType("YBoundaryStress");
        public static DataParamType eNormalBoundaryStress = new DataParamType("NormalBoundaryStress");
        public static DataParamType eTanBoundaryStress = new DataParamType("TanBoundaryStress");
        public static DataParamType eFluidBoundaryElevation = new DataParamType("FluidBoundaryElevation");
        /// <summary>
        /// eCyclicNumber and eCyclicNumberRatio keep Number in both field and string, unlike
        /// eStepNum and eNodeNum, which drop it from the string.
        /// </summary>
        public static DataParamType eCyclicNumber = new DataParamType("CyclicNumber");
        public static DataParamType eGGMaxRatio = new DataParamType("GGMaxRatio");
        public static DataParamType eKalpha = new DataParamType("Kalpha");
        public static DataParamType eKsigma = new DataParamType("Ksigma");
        public static DataParamType eProbability = new DataParamType("Probability");
        public static DataParamType eEModulus = new DataParamType("EModulus");
        public static DataParamType eGmax = new DataParamType("Gmax");
        public static DataParamType eVolume = new DataParamType("Volume");
        public static DataParamType eMass = new DataParamType("Mass");
        public static DataParamType eShearStressRatio = new DataParamType("ShearStressRatio");
        public static DataParamType eCyclicNumberRatio = new DataParamType("CyclicNumberRatio");
        public static DataParamType eCyclicShearStrain = new DataParamType("CyclicShearStrain");
        public static DataParamType eOverburdenPressure = new DataParamType("OverburdenPressure");
        public static DataParamType eInclination = new DataParamType("Inclination");
        public static DataParamType eDegSaturation = new DataParamType("DegSaturation");
        public static DataParamType eAirCumulativeVolume = new DataParamType("AirCumulativeVolume");
        public static DataParamType eAirRate = new DataParamType("AirRate");
        public static DataParamType eAirVolume = new DataParamType("AirVolume");
        public static DataParamType eTotalEModulus = new DataParamType("TotalEModulus");
        public static DataParamType eTotalCohesion = new DataParamType("TotalCohesion");
        /// <summary>
        /// Tan stays short here, unlike eTanModulus above, whose string spells it out as
        /// Tangential.
        /// </summary>
        public static DataParamType eTanModulusInit = new DataParamType("TanModulusInit");
        public static DataParamType ePx = new DataParamType("Px");
        public static DataParamType eLoadPath = new DataParamType("LoadPath");
        public static DataParamType eTensionSig3 = new DataParamType("TensionSig3");
        public static DataParamType eMaxDeviatoricStress = new DataParamType("MaxDeviatoricStress");
        /// <summary>
        /// Vol is spelled out as Volumetric in these two strings, so "IncVolStrain" would be a
        /// different name.
        /// </summary>
        public static DataParamType eIncVolStrain = new DataParamType("IncVolumetricStrain");
        public static DataParamType eAccVolStrain = new DataParamType("AccVolumetricStrain");
        public static DataParamType eRecModulus = new DataParamType("RecModulus");
        public static DataParamType eDiffusionCoef = new DataParamType("DiffusionCoefficient");
        public static DataParamType eNormalStress = new DataParamType("NormalStress");
        public static DataParamType eShearStress = new DataParamType("ShearStress");
        /// <summary>
        /// The string drops the CC suffix. The relative velocity fields that follow move Rel to the
        /// front of the string, as in "RelXVelocity".
        /// </summary>
        public static DataParamType eGammaCC = new DataParamType("Gamma");
        public static DataParamType eXRelVelocity = new DataParamType("RelXVelocity");
        public static DataParamType eYRelVelocity = new DataParamType("RelYVelocity");
        public static DataParamType eXYRelVelocity = new DataParamType("RelXYVelocity");
        /// <summary>
        /// The underscore in the field name does not appear in the string. The next three strings
        /// shorten Effective to Eff.
        /// </summary>
        public static DataParamType eFS_Liquifaction = new DataParamType("FSLiquifaction");
        public static DataParamType eXYEffectiveShearStress = new DataParamType("XYEffShearStress");
        public static DataParamType eMaxEffectiveShearStress = new DataParamType("MaxEffShearStress");
        public static DataParamType eDeviatoricEffectiveStress = new DataParamType("DeviatoricEffStress");
        public static DataParamType eBarAxialForce = new DataParamType("BarAxialForce");
        /// <summary>
        /// These follow the same Rel-first pattern as the relative velocity fields above, so a
        /// string built as "XRelDisplacement" would not match.
        /// </summary>
        public static DataParamType eXRelDisplacement = new DataParamType("RelXDisplacement");
        public static DataParamType eYRelDisplacement = new DataParamType("RelYDisplacement");
        public static DataParamType eXYRelDisplacement = new DataParamType("RelXYDisplacement");
        /// <summary>
        /// The strength fields reverse word order between field and string, putting Strength last
        /// in each string.
        /// </summary>
        public static DataParamType eStrengthCohesive = new DataParamType("CohesiveStrength");
        public static DataParamType eStrengthFrictional = new DataParamType("FrictionalStrength");
        public static DataParamType eStrengthSuction = new DataParamType("SuctionStrength");
        public static DataParamType eShearStrength = new DataParamType("ShearStrength");
        public static DataParamType eShearMob = new DataParamType("ShearMob");
        public static DataParamType eBaseCohesion = new DataParamType("BaseCohesion");
        public static DataParamType eBasePhi = new DataParamType("BasePhi");
        public static DataParamType eBasePhiB = new DataParamType("BasePhiB");
        public static DataParamType eBaseNormalStress = new DataParamType("BaseNormalStress");
        /// <summary>
        /// The first two interslice strings end in a bare F where the field names spell out Force.
        /// The two Fn strings after them keep Fn in both.
        /// </summary>
        public static DataParamType eIntersliceNormalForce = new DataParamType("IntersliceNormalF");
        public static DataParamType eIntersliceShearForce = new DataParamType("IntersliceShearF");
        public static DataParamType eIntersliceAppliedFn = new DataParamType("IntersliceAppliedFn");
        public static DataParamType eIntersliceSpecifiedFn = new DataParamType("IntersliceSpecifiedFn");
        public static DataParamType eSliceUnitWeight = new DataParamType("SliceUnitWeight");
        public static DataParamType eXSeismicUnitForce = new DataParamType("XSeismicUnitForce");
        /// <summary>
        /// This field keeps a lower-case m after the e, and its string begins with a lower-case m.
        /// Strings are passed with their case as written, so any case handling belongs to Get.
        /// </summary>
        public static DataParamType emAlpha = new DataParamType("mAlpha");
        public static DataParamType eStabilityFactor = new DataParamType("StabilityFactor");
        public static DataParamType eSliceNum = new DataParamType("SliceNum");
        public static DataParamType eIntersliceNum = new DataParamType("IntersliceNum");
        /// <summary>
        /// The string shortens Displacement to Disp. The next field, eRawSlipFOS, drops Raw from
        /// its string.
        /// </summary>
        public static DataParamType eFinalDisplacementNorm = new DataParamType("FinalDispNorm");
        public static DataParamType eSlipNum = new DataParamType("SlipNum");
        public static DataParamType eRawSlipFOS = new DataParamType("SlipFOS");
        public static DataParamType eSlipVolume = new DataParamType("SlipVolume");
        public static DataParamType eSlipWeight = new DataParamType("SlipWeight");
        public static DataParamType eResistingMoment = new DataParamType("ResistingMoment");
        public static DataParamType eActivatingMoment = new DataParamType("ActivatingMoment");
        public static DataParamType eResistingForce = new DataParamType("ResistingForce");
        public static DataParamType eActivatingForce = new DataParamType("ActivatingForce");
        /// <summary>
        /// The slip statistics strings match their field names apart from the leading e, so a
        /// lookup by string is straightforward here.
        /// </summary>
        public static DataParamType eSlipFOSMean = new DataParamType("SlipFOSMean");
        public static DataParamType eSlipFOSMin = new DataParamType("SlipFOSMin");
        public static DataParamType eSlipFOSMax = new DataParamType("SlipFOSMax");
        public static DataParamType eSlipFOSStdDev = new DataParamType("SlipFOSStdDev");
        public static DataParamType eSlipReliabilityIndex = new DataParamType("SlipReliabilityIndex");
        public static DataParamType eSlipProbOfFailure = new DataParamType("SlipProbOfFailure");
        public static DataParamType eQkeXDisplacement = new DataParamType("QkeXDisplacement");
        public static DataParamType eQkeYDisplacement = new DataParamType("QkeYDisplacement");
        public static DataParamType eQkeXYDisplacement = new DataParamType("QkeXYDisplacement");
        /// <summary>
        /// Normalized appears only in the field name. The later degree version,
        /// eBaseNormalizedAngleInDegree, passes "BaseAngleInDegree" to match this string.
        /// </summary>
        public static DataParamType eBaseNormalizedAngle = new DataParamType("BaseAngle");
        public static DataParamType eModifier = new DataParamType("Modifier");
        public static DataParamType eYSeismicUnitForce = new DataParamType("YSeismicUnitForce");
        public static DataParamType eDegreeOfUtilization = new DataParamType("DegreeOfUtilization");
        public static DataParamType eXRelAcceleration = new DataParamType("RelXAcceleration");
        public static DataParamType eYRelAcceleration = new DataParamType("RelYAcceleration");
        public static DataParamType eXYRelAcceleration = new DataParamType("RelXYAcceleration");
        public static DataParamType eQPRatio = new DataParamType("QPRatio");
        public static DataParamType eParentElementId = new DataParamType("ParentElementId");
        /// <summary>
        /// The string adds Element, which the field name leaves out.
        /// </summary>
        public static DataParamType eRelativeId = new DataParamType("RelativeElementId");
        public static DataParamType eWaterPrevIterConductivityX = new DataParamType("WaterPrevIterConductivityX");
        public static DataParamType eUnitWeight = new DataParamType("UnitWeight");
        /// <summary>
        /// These two strings use Prime in place of the Slope prefix, so neither shares its first
        /// word with its field name.
        /// </summary>
        public static DataParamType eSlopeCohesion = new DataParamType("CohesionPrime");
        public static DataParamType eSlopePhi = new DataParamType("PhiPrime");
        /// <summary>
        /// The nine custom parameter fields pass "CustomParam1" to "CustomParam9". The digit is
        /// part of the string only. Each instance's number is whatever Get returns for that string,
        /// not the digit.
        /// </summary>
        public static DataParamType eCustomParam1 = new DataParamType("CustomParam1");
        public static DataParamType eCustomParam2 = new DataParamType("CustomParam2");
        public static DataParamType eCustomParam3 = new DataParamType("CustomParam3");
        public static DataParamType eCustomParam4 = new DataParamType("CustomParam4");
        public static DataParamType eCustomParam5 = new DataParamType("CustomParam5");
        public static DataParamType eCustomParam6 = new DataParamType("CustomParam6");
        public static DataParamType eCustomParam7 = new DataParamType("CustomParam7");
        public static DataParamType eCustomParam8 = new DataParamType("CustomParam8");
        public static DataParamType eCustomParam9 = new DataParamType("CustomParam9");
        /// <summary>
        /// Rel is spelled out as Relative in these strings, unlike the relative velocity,
        /// displacement and acceleration fields, which keep "Rel". eYGroundSurface moves its Y to
        /// the end as "GroundSurfaceY".
        /// </summary>
        public static DataParamType eRelSurfaceAngle = new DataParamType("RelativeSurfaceAngle");
        public static DataParamType eRelBaseAngle = new DataParamType("RelativeBaseAngle");
        public static DataParamType eYGroundSurface = new DataParamType("GroundSurfaceY");
        public static DataParamType eXSeismicForce = new DataParamType("XSeismicForce");
        public static DataParamType eYSeismicForce = new DataParamType("YSeismicForce");
        public static DataParamType eXSurchargeForce = new DataParamType("XSurchargeForce");
        public static DataParamType eYSurchargeForce = new DataParamType("YSurchargeForce");
        public static DataParamType eXPointForce = new DataParamType("XPointForce");
        public static DataParamType eYPointForce = new DataParamType("YPointForce");
        /// <summary>
        /// Here the shortening runs from field to string: Reinforcement becomes Reinf in all four
        /// strings.
        /// </summary>
        public static DataParamType eXReinforcementForce = new DataParamType("XReinfForce");
        public static DataParamType eYReinforcementForce = new DataParamType("YReinfForce");
        public static DataParamType eXReinforcementShearForce = new DataParamType("XReinfShearForce");
        public static DataParamType eYReinforcementShearForce = new DataParamType("YReinfShearForce");
        public static DataParamType eKMax = new DataParamType("KMax");
        public static DataParamType eBaseLength = new DataParamType("BaseLength");
        public static DataParamType eSliceWidth = new DataParamType("SliceWidth");
        /// <summary>
        /// eLambdaEntryNum keeps Num in its string. eLambda passes the plain stem that
        /// eLambdaStage0 and eLambdaStage1 extend at the very end of the list.
        /// </summary>
        public static DataParamType eLambdaEntryNum = new DataParamType("LambdaEntryNum");
        public static DataParamType eLambda = new DataParamType("Lambda");
        public static DataParamType eFOSByForce = new DataParamType("FOSByForce");
        public static DataParamType eFOSByMoment = new DataParamType("FOSByMoment");
        public static DataParamType eXLeft = new DataParamType("XLeft");
        public static DataParamType eXRight = new DataParamType("XRight");
        public static DataParamType eYBotLeft = new DataParamType("YBotLeft");
        public static DataParamType eYBotRight = new DataParamType("YBotRight");
        public static DataParamType eYTopLeft = new DataParamType("YTopLeft");
        public static DataParamType eYTopRight = new DataParamType("YTopRight");
        public static DataParamType eSlipCenterX = new DataParamType("SlipCenterX");
        public static DataParamType eSlipCenterY = new DataParamType("SlipCenterY");
        public static DataParamType eSlipRadius = new DataParamType("SlipRadius");
        /// <summary>
        /// The string shares no word with the field name, so neither can be worked out from the
        /// other.
        /// </summary>
        public static DataParamType eYTopLayer = new DataParamType("MaterialDepth");
        public static DataParamType eAverageAcceleration = new DataParamType("AverageAcceleration");
        public static DataParamType eYieldAcceleration = new DataParamType("YieldAcceleration");
        public static DataParamType eVelocity = new DataParamType("Velocity");
        public static DataParamType eDeformation = new DataParamType("Deformation");
        public static DataParamType eSliceWeight = new DataParamType("SliceWeight");
        public static DataParamType eSliceBbarWeight = new DataParamType("SliceBbarWeight");
        public static DataParamType eSliceWeightWithSeismic = new DataParamType("SliceWeightWithSeismic");
        public static DataParamType ePoreWaterForce = new DataParamType("PoreWaterForce");
        public static DataParamType eAirForce = new DataParamType("AirForce");
        public static DataParamType eBaseNormalForce = new DataParamType("BaseNormalForce");
        public static DataParamType eShearMobForce = new DataParamType("ShearMobForce");
        public static DataParamType ePointForce = new DataParamType("PointForce");
        public static DataParamType eReinforcementForce = new DataParamType("ReinforcementForce");
        public static DataParamType eReinforcementShearForce = new DataParamType("ReinforcementShearForce");
        /// <summary>
        /// The string says SurfacePressure, although the X and Y companions above pass
        /// "XSurchargeForce" and "YSurchargeForce".
        /// </summary>
        public static DataParamType eSurchargeForce = new DataParamType("SurfacePressureForce");
        public static DataParamType eSliceMidHeight = new DataParamType("SliceMidHeight");
        /// <summary>
        /// The eight local node fields pass "LocalNode1" to "LocalNode8" and are numbered from 1.
        /// </summary>
        public static DataParamType eLocalNode1 = new DataParamType("LocalNode1");
        public static DataParamType eLocalNode2 = new DataParamType("LocalNode2");
        public static DataParamType eLocalNode3 = new DataParamType("LocalNode3");
        public static DataParamType eLocalNode4 = new DataParamType("LocalNode4");
        public static DataParamType eLocalNode5 = new DataParamType("LocalNode5");
        public static DataParamType eLocalNode6 = new DataParamType("LocalNode6");
        public static DataParamType eLocalNode7 = new DataParamType("LocalNode7");
        public static DataParamType eLocalNode8 = new DataParamType("LocalNode8");
        public static DataParamType eIntegrationOrder = new DataParamType("IntegrationOrder");
        public static DataParamType eBasePhiInDegree = new DataParamType("BasePhiInDegree");
        public static DataParamType eBaseNormalizedAngleInDegree = new DataParamType("BaseAngleInDegree");
        public static DataParamType eBasePhiBInDegree = new DataParamType("BasePhiBInDegree");
        /// <summary>
        /// Num is spelled out as Number here, unlike most Num fields, whose strings drop it.
        /// </summary>
        public static DataParamType eRunNum = new DataParamType("RunNumber");
        /// <summary>
        /// Each solved quantity gets a Delta field and a ConvSigDigits field, such as
        /// "PressureHeadDelta" and "PressureHeadConvSigDigits". The matching UnconvNodes fields
        /// come a few lines further down, not beside them.
        /// </summary>
        public static DataParamType ePressureHeadDelta = new DataParamType("PressureHeadDelta");
        public static DataParamType ePressureHeadConvSigDigits = new DataParamType("PressureHeadConvSigDigits");
        public static DataParamType eTemperatureDelta = new DataParamType("TemperatureDelta");
        public static DataParamType eTemperatureConvSigDigits = new DataParamType("TemperatureConvSigDigits");
        public static DataParamType eAirPressureDelta = new DataParamType("AirPressureDelta");
        public static DataParamType eAirPressureConvSigDigits = new DataParamType("AirPressureConvSigDigits");
        public static DataParamType eXYDisplacementDelta = new DataParamType("XYDisplacementDelta");
        public static DataParamType eXYDisplacementConvSigDigits = new DataParamType("XYDisplacementConvSigDigits");
        public static DataParamType eConcentrationDelta = new DataParamType("ConcentrationDelta");
        public static DataParamType eConcentrationConvSigDigits = new DataParamType("ConcentrationConvSigDigits");
        public static DataParamType eReviewStatus = new DataParamType("ReviewStatus");
        /// <summary>
        /// Like the node and step fields, these drop Num from their strings. eConvIterationNum
        /// passes "ConvIteration".
        /// </summary>
        public static DataParamType eIterationNum = new DataParamType("Iteration");
        public static DataParamType eStepIterationCount = new DataParamType("StepIterationCount");
        public static DataParamType eTotalIterationCount = new DataParamType("TotalIterationCount");
        public static DataParamType eSampleCount = new DataParamType("SampleCount");
        public static DataParamType eReviewNum = new DataParamType("Review");
        public static DataParamType eConvIterationNum = new DataParamType("ConvIteration");
        /// <summary>
        /// These UnconvNodes strings go with the Delta and ConvSigDigits fields above. The gas
        /// version is declared much later, after the gas concentration delta field.
        /// </summary>
        public static DataParamType ePressureHeadUnconvNodes = new DataParamType("PressureHeadUnconvNodes");
        public static DataParamType eTemperatureUnconvNodes = new DataParamType("TemperatureUnconvNodes");
        public static DataParamType eWaterIterationCount = new DataParamType("WaterIterationCount");
        public static DataParamType eHeatIterationCount = new DataParamType("HeatIterationCount");
        public static DataParamType eAirIterationCount = new DataParamType("AirIterationCount");
        public static DataParamType eSoluteIterationCount = new DataParamType("SoluteIterationCount");
        public static DataParamType eXYDisplacementUnconvNodes = new DataParamType("XYDisplacementUnconvNodes");
        public static DataParamType eConcentrationUnconvNodes = new DataParamType("ConcentrationUnconvNodes");
        public static DataParamType eAirPressureUnconvNodes = new DataParamType("AirPressureUnconvNodes");
        public static DataParamType eAirTemperature = new DataParamType("AirTemperature");
        public static DataParamType eWindSpeed = new DataParamType("WindSpeed");
        public static DataParamType eVegetationHeight = new DataParamType("VegetationHeight");
        public static DataParamType eEvaporation = new DataParamType("Evaporation");
        public static DataParamType eConvectiveCoefficient = new DataParamType("ConvectiveCoefficient");
        public static DataParamType eSolarRadiationFlux = new DataParamType("SolarRadiationFlux");
        public static DataParamType eNetRadiationFlux = new DataParamType("NetRadiationFlux");
        /// <summary>
        /// The string reverses the word order to "DeltaTime", whereas the convergence fields above
        /// put Delta last.
        /// </summary>
        public static DataParamType eTimeDelta = new DataParamType("DeltaTime");
        public static DataParamType eAlbedo = new DataParamType("Albedo");
        public static DataParamType eViewSlipFOS = new DataParamType("ViewSlipFOS");
        public static DataParamType eInsituYTotalStress = new DataParamType("InsituYTotalStress");
        public static DataParamType eInsituPWP = new DataParamType("InsituPWP");
        public static DataParamType eMaterialID = new DataParamType("MaterialID");
        public static DataParamType eTransPWP = new DataParamType("TransPWP");
        /// <summary>
        /// The four primary boundary fields pass "PrimaryBoundary0" to "PrimaryBoundary3" and are
        /// numbered from 0, unlike the custom parameter and local node fields, which start at 1.
        /// </summary>
        public static DataParamType ePrimaryBoundary0 = new DataParamType("PrimaryBoundary0");
        public static DataParamType ePrimaryBoundary1 = new DataParamType("PrimaryBoundary1");
        public static DataParamType ePrimaryBoundary2 = new DataParamType("PrimaryBoundary2");
        public static DataParamType ePrimaryBoundary3 = new DataParamType("PrimaryBoundary3");
        /// <summary>
        /// One stored-forcing field exists for each of heat, water, air and solute here. The gas
        /// version, eGasStoredForcing, is declared much further down, so its Get call runs later in
        /// initialization.
        /// </summary>
        public static DataParamType eHeatStoredForcing = new DataParamType("HeatStoredForcing");
        public static DataParamType eWaterStoredForcing = new DataParamType("WaterStoredForcing");
        public static DataParamType eAirStoredForcing = new DataParamType("AirStoredForcing");
        public static DataParamType eSoluteStoredForcing = new DataParamType("SoluteStoredForcing");
        public static DataParamType eOffset = new DataParamType("Offset");
        public static DataParamType eGasSourceConcentration = new DataParamType("GasSourceConcentration");
        public static DataParamType eSliceWeightUnfactored = new DataParamType("SliceWeightUnfactored");
        public static DataParamType eSlipDirection = new DataParamType("SlipDirection");
        public static DataParamType eTanPhi = new DataParamType("TanPhi");
        public static DataParamType ePorosity = new DataParamType("Porosity");
        public static DataParamType eWaterStorageCoefficient = new DataParamType("WaterStorageCoefficient");
        /// <summary>
        /// Each coupled lambda string names two quantities in a fixed order, and the air-water and
        /// water-air pairs are separate strings with separate numbers.
        /// </summary>
        public static DataParamType eWaterCoupledAirLambda = new DataParamType("WaterCoupledAirLambda");
        public static DataParamType eWaterCoupledHeatLambda = new DataParamType("WaterCoupledHeatLambda");
        public static DataParamType eAirCoupledHeatLambda = new DataParamType("AirCoupledHeatLambda");
        public static DataParamType eAirCoupledWaterLambda = new DataParamType("AirCoupledWaterLambda");
        public static DataParamType eVolHeatCapacityWater = new DataParamType("VolHeatCapacityWater");
        public static DataParamType eVolHeatCapacityAir = new DataParamType("VolHeatCapacityAir");
        public static DataParamType eFrozenSoilMatricSuction = new DataParamType("FrozenSoilMatricSuction");

        /// <summary>
        /// Declaration order continues past the blank line, so these initializers run after every
        /// one above. A blank line has no effect on initialization order.
        /// </summary>
        public static DataParamType eDryDensity = new DataParamType("DryDensity");
        public static DataParamType eDecayConstant = new DataParamType("DecayConstant");
        public static DataParamType eSoluteMass = new DataParamType("SoluteMass");
        public static DataParamType eVolWaterContentChordSlope = new DataParamType("VolWaterContentChordSlope");
        public static DataParamType eWaterUnitGradientFlux = new DataParamType("WaterUnitGradientFlux");
        public static DataParamType eWaterUnitGradientFluxX = new DataParamType("WaterUnitGradientFluxX");
        public static DataParamType eWaterUnitGradientFluxY = new DataParamType("WaterUnitGradientFluxY");
        /// <summary>
        /// The gas fields repeat the names used for solute and water with Gas in front. Each is its
        /// own string, and nothing here relates them to those fields.
        /// </summary>
        public static DataParamType eGasMassRate = new DataParamType("GasMassRate");
        public static DataParamType eGasMass = new DataParamType("GasMass");
        public static DataParamType eGasCumulativeMass = new DataParamType("GasCumulativeMass");
        public static DataParamType eGasMassFlux = new DataParamType("GasMassFlux");
        public static DataParamType eGasMassFluxX = new DataParamType("GasMassFluxX");
        public static DataParamType eGasMassFluxY = new DataParamType("GasMassFluxY");
        public static DataParamType eGasConcentrationGradientX = new DataParamType("GasConcentrationGradientX");
        public static DataParamType eGasConcentrationGradientY = new DataParamType("GasConcentrationGradientY");
        public static DataParamType eGasConcentrationGradient = new DataParamType("GasConcentrationGradient");
        public static DataParamType eGasPeclet = new DataParamType("GasPeclet");
        public static DataParamType eGasIterationCount = new DataParamType("GasIterationCount");
        public static DataParamType eGasCourant = new DataParamType("GasCourant");
        public static DataParamType eEquivalentDiffusionPorosity = new DataParamType("EquivalentDiffusionPorosity");
        public static DataParamType eSolubilityCoefficient = new DataParamType("SolubilityCoefficient");
        public static DataParamType eGasDecayConstant = new DataParamType("GasDecayConstant");
        public static DataParamType eReactionRate = new DataParamType("ReactionRate");
        public static DataParamType eGasPecletX = new DataParamType("GasPecletX");
        public static DataParamType eGasPecletY = new DataParamType("GasPecletY");
        public static DataParamType eGasCourantX = new DataParamType("GasCourantX");
        public static DataParamType eGasCourantY = new DataParamType("GasCourantY");
        /// <summary>
        /// These fields use the spelling Vapour in both field and string, so a lookup spelled Vapor
        /// reaches a different string.
        /// </summary>
        public static DataParamType eVapourFluxX = new DataParamType("VapourFluxX");
        public static DataParamType eVapourFluxY = new DataParamType("VapourFluxY");
        public static DataParamType eVapourFlux = new DataParamType("VapourFlux");
        public static DataParamType eVapourMassFluxX = new DataParamType("VapourMassFluxX");
        public static DataParamType eVapourMassFluxY = new DataParamType("VapourMassFluxY");
        public static DataParamType eVapourMassFlux = new DataParamType("VapourMassFlux");
        public static DataParamType eVapourDensity = new DataParamType("VapourDensity");
        /// <summary>
        /// These three gas convergence strings follow the Delta, UnconvNodes and ConvSigDigits
        /// pattern of the fields near eReviewStatus, but are declared here instead of beside them.
        /// </summary>
        public static DataParamType eGasConcentrationDelta = new DataParamType("GasConcentrationDelta");
        public static DataParamType eGasConcentrationUnconvNodes = new DataParamType("GasConcentrationUnconvNodes");
        public static DataParamType eGasConcentrationConvSigDigits = new DataParamType("GasConcentrationConvSigDigits");
        /// <summary>
        /// The dissolved-gas fields repeat the gas dispersion, Peclet and Courant names with
        /// Dissolved added. Like the gas versions, their strings keep Dispersive and leave out
        /// Number.
        /// </summary>
        public static DataParamType eGasDissolvedConcentration = new DataParamType("GasDissolvedConcentration");
        public static DataParamType eGasXXDispersionCoef = new DataParamType("GasXXDispersiveCoef");
        public static DataParamType eGasYYDispersionCoef = new DataParamType("GasYYDispersiveCoef");
        public static DataParamType eGasXYDispersionCoef = new DataParamType("GasXYDispersiveCoef");
        public static DataParamType eGasDissolvedXXDispersionCoef = new DataParamType("GasDissolvedXXDispersiveCoef");
        public static DataParamType eGasDissolvedYYDispersionCoef = new DataParamType("GasDissolvedYYDispersiveCoef");
        public static DataParamType eGasDissolvedXYDispersionCoef = new DataParamType("GasDissolvedXYDispersiveCoef");
        public static DataParamType eGasDissolvedPeclet = new DataParamType("GasDissolvedPeclet");
        public static DataParamType eGasDissolvedCourant = new DataParamType("GasDissolvedCourant");
        public static DataParamType eGasDissolvedPecletX = new DataParamType("GasDissolvedPecletX");
        public static DataParamType eGasDissolvedPecletY = new DataParamType("GasDissolvedPecletY");
        public static DataParamType eGasDissolvedCourantX = new DataParamType("GasDissolvedCourantX");
        public static DataParamType eGasDissolvedCourantY = new DataParamType("GasDissolvedCourantY");
        public static DataParamType eGasDissolvedDiffusionCoefficient = new DataParamType("GasDissolvedDiffusionCoefficient");
        public static DataParamType eRelativeHumidity = new DataParamType("RelativeHumidity");
        public static DataParamType eNormRootDensity = new DataParamType("NormRootDensity");
        public static DataParamType eNormRootDepth = new DataParamType("NormRootDepth");
        public static DataParamType eSoilCoverFraction = new DataParamType("SoilCoverFraction");
        public static DataParamType eRootDepthMagnitude = new DataParamType("RootDepthMagnitude");
        /// <summary>
        /// The string adds Rainfall to the field name. It is separate from eWaterRainfall and the
        /// other rainfall fields below, which pass their own strings.
        /// </summary>
        public static DataParamType ePrecipitation = new DataParamType("PrecipitationRainfall");
        public static DataParamType eIsothermalVapourMassFluxX = new DataParamType("IsothermalVapourMassFluxX");
        public static DataParamType eIsothermalVapourMassFluxY = new DataParamType("IsothermalVapourMassFluxY");
        public static DataParamType eIsothermalVapourMassFlux = new DataParamType("IsothermalVapourMassFlux");
        public static DataParamType ePhaseChangeTemperature = new DataParamType("PhaseChangeTemperature");
        /// <summary>
        /// Solute and gas each get one dispersive mass flux field and two directional ones, with
        /// the direction letter at the end of the string.
        /// </summary>
        public static DataParamType eSoluteDispersiveMassFlux = new DataParamType("SoluteDispersiveMassFlux");
        public static DataParamType eSoluteDispersiveMassFluxX = new DataParamType("SoluteDispersiveMassFluxX");
        public static DataParamType eSoluteDispersiveMassFluxY = new DataParamType("SoluteDispersiveMassFluxY");
        public static DataParamType eGasDispersiveMassFlux = new DataParamType("GasDispersiveMassFlux");
        public static DataParamType eGasDispersiveMassFluxX = new DataParamType("GasDispersiveMassFluxX");
        public static DataParamType eGasDispersiveMassFluxY = new DataParamType("GasDispersiveMassFluxY");
        /// <summary>
        /// Each water domain quantity has a change, a cumulative change and a total.
        /// eWaterDomainCumulativeVolumeChange passes "WaterCumulativeDomainVolumeChange", placing
        /// Cumulative earlier than its field name does, which matches the mass version two lines
        /// up.
        /// </summary>
        public static DataParamType eWaterDomainMassChange = new DataParamType("WaterDomainMassChange");
        public static DataParamType eWaterCumulativeDomainMassChange = new DataParamType("WaterCumulativeDomainMassChange");
        public static DataParamType eWaterDomainMass = new DataParamType("WaterDomainMass");
        public static DataParamType eWaterDomainVolumeChange = new DataParamType("WaterDomainVolumeChange");
        public static DataParamType eWaterDomainCumulativeVolumeChange = new DataParamType("WaterCumulativeDomainVolumeChange");
        public static DataParamType eWaterDomainVolume = new DataParamType("WaterDomainVolume");
        public static DataParamType eSoluteDomainDissolvedMass = new DataParamType("SoluteDomainDissolvedMass");
        public static DataParamType eSoluteDomainAdsorbedMass = new DataParamType("SoluteDomainAdsorbedMass");
        /// <summary>
        /// Each surface water term comes as a flux, an amount and a cumulative amount, such as
        /// "WaterRainfallFlux", "WaterRainfall" and "WaterCumulativeRainfall". The Rate and
        /// CorrectedRate fields for the same terms come later.
        /// </summary>
        public static DataParamType eWaterRainfallFlux = new DataParamType("WaterRainfallFlux");
        public static DataParamType eWaterRainfall = new DataParamType("WaterRainfall");
        public static DataParamType eWaterCumulativeRainfall = new DataParamType("WaterCumulativeRainfall");
        public static DataParamType eWaterSnowMeltFlux = new DataParamType("WaterSnowMeltFlux");
        public static DataParamType eWaterSnowMelt = new DataParamType("WaterSnowMelt");
        public static DataParamType eWaterCumulativeSnowMelt = new DataParamType("WaterCumulativeSnowMelt");
        public static DataParamType eWaterEvaporativeFlux = new DataParamType("WaterEvaporativeFlux");
        public static DataParamType eWaterEvaporation = new DataParamType("WaterEvaporation");
        public static DataParamType eWaterCumulativeEvaporation = new DataParamType("WaterCumulativeEvaporation");
        public static DataParamType eWaterRunoffFlux = new DataParamType("WaterRunoffFlux");
        public static DataParamType eWaterRunoff = new DataParamType("WaterRunoff");
        public static DataParamType eWaterCumulativeRunoff = new DataParamType("WaterCumulativeRunoff");
        public static DataParamType eWaterNetInfiltrationFlux = new DataParamType("WaterNetInfiltrationFlux");
        public static DataParamType eWaterNetInfiltration = new DataParamType("WaterNetInfiltration");
        public static DataParamType eWaterCumulativeNetInfiltration = new DataParamType("WaterCumulativeNetInfiltration");
        public static DataParamType eWaterPotentialEvapFlux = new DataParamType("WaterPotentialEvapFlux");
        public static DataParamType eWaterPotentialEvap = new DataParamType("WaterPotentialEvap");
        public static DataParamType eWaterCumulativePotentialEvap = new DataParamType("WaterCumulativePotentialEvap");
        public static DataParamType eWaterTranspirationFlux = new DataParamType("WaterTranspirationFlux");
        public static DataParamType eWaterTranspiration = new DataParamType("WaterTranspiration");
        public static DataParamType eWaterCumulativeTranspiration = new DataParamType("WaterCumulativeTranspiration");
        /// <summary>
        /// The balance error strings match their field names apart from the leading e.
        /// </summary>
        public static DataParamType eWaterBalanceError = new DataParamType("WaterBalanceError");
        public static DataParamType eWaterRelativeBalanceError = new DataParamType("WaterRelativeBalanceError");
        /// <summary>
        /// eAirUnitWeight and eWaterUnitWeight are separate from eUnitWeight further up, since all
        /// three pass different strings.
        /// </summary>
        public static DataParamType eAirUnitWeight = new DataParamType("AirUnitWeight");
        public static DataParamType eAirPressureHead = new DataParamType("AirPressureHead");
        public static DataParamType eWaterUnitWeight = new DataParamType("WaterUnitWeight");
        public static DataParamType eVapourDeltaMassPerTotalVolume = new DataParamType("VapourDeltaMassPerTotalVolume");
        public static DataParamType eGasStoredForcing = new DataParamType("GasStoredForcing");
        /// <summary>
        /// These rate fields complete the flux, amount and cumulative groups above, one per term,
        /// plus a net radiation rate.
        /// </summary>
        public static DataParamType eWaterRainfallRate = new DataParamType("WaterRainfallRate");
        public static DataParamType eWaterSnowMeltRate = new DataParamType("WaterSnowMeltRate");
        public static DataParamType eWaterEvaporativeRate = new DataParamType("WaterEvaporativeRate");
        public static DataParamType eWaterRunoffRate = new DataParamType("WaterRunoffRate");
        public static DataParamType eWaterNetInfiltrationRate = new DataParamType("WaterNetInfiltrationRate");
        public static DataParamType eWaterPotentialEvapRate = new DataParamType("WaterPotentialEvapRate");
        public static DataParamType eWaterTranspirationRate = new DataParamType("WaterTranspirationRate");
        public static DataParamType eNetRadiationRate = new DataParamType("NetRadiationRate");
        /// <summary>
        /// Corrected is inserted after Water in each of these strings, as in
        /// "WaterCorrectedRainfallRate". Each is a distinct string and so a distinct call to Get.
        /// </summary>
        public static DataParamType eWaterCorrectedRainfallRate = new DataParamType("WaterCorrectedRainfallRate");
        public static DataParamType eWaterCorrectedSnowMeltRate = new DataParamType("WaterCorrectedSnowMeltRate");
        public static DataParamType eWaterCorrectedEvaporativeRate = new DataParamType("WaterCorrectedEvaporativeRate");
        public static DataParamType eWaterCorrectedRunoffRate = new DataParamType("WaterCorrectedRunoffRate");
        public static DataParamType eWaterCorrectedNetInfiltrationRate = new DataParamType("WaterCorrectedNetInfiltrationRate");
        public static DataParamType eWaterCorrectedPotentialEvapRate = new DataParamType("WaterCorrectedPotentialEvapRate");
        public static DataParamType eWaterCorrectedTranspirationRate = new DataParamType("WaterCorrectedTranspirationRate");
        /// <summary>
        /// The daily minimum and maximum fields put Daily between the quantity and the Min or Max,
        /// so "AirTemperatureMin" would not match.
        /// </summary>
        public static DataParamType eAirTemperatureDailyMin = new DataParamType("AirTemperatureDailyMin");
        public static DataParamType eAirTemperatureDailyMax = new DataParamType("AirTemperatureDailyMax");
        public static DataParamType eRelativeHumidityDailyMin = new DataParamType("RelativeHumidityDailyMin");
        public static DataParamType eRelativeHumidityDailyMax = new DataParamType("RelativeHumidityDailyMax");
        public static DataParamType eWaterSurfaceNodalRunoffRate = new DataParamType("WaterSurfaceNodalRunoffRate");
        public static DataParamType eWaterSurfaceNodalEvaporativeRate = new DataParamType("WaterSurfaceNodalEvaporativeRate");

        /// <summary>
        /// Num stays in these strings, unlike eNodeNum and eElemNum at the top, whose strings are
        /// "Node" and "Element". A lookup must pick the right form for each field.
        /// </summary>
        public static DataParamType eGlobalNodeNum = new DataParamType("GlobalNodeNum");
        public static DataParamType eGlobalElemNum = new DataParamType("GlobalElemNum");
        public static DataParamType eBulkModulusSoilSkeleton = new DataParamType("BulkModulusSoilSkeleton");
        public static DataParamType eEquivalentBulkModulusPoreFluid = new DataParamType("EquivalentBulkModulusPoreFluid");
        public static DataParamType eEffectiveSaturation = new DataParamType("EffectiveSaturation");
        public static DataParamType ePotEvapotranspiration = new DataParamType("PotEvapotranspiration");
        public static DataParamType eMeshThickness = new DataParamType("MeshThickness");
        /// <summary>
        /// Absolute moves to the front in the string.
        /// </summary>
        public static DataParamType eAirAbsolutePressure = new DataParamType("AbsoluteAirPressure");
        /// <summary>
        /// These four common numbering fields pass strings that keep the e prefix, such as
        /// "eCommonNodeNum", unlike the fields around them. A lookup with "CommonNodeNum" is a
        /// different string and does not correspond to this field.
        /// </summary>
        public static DataParamType eCommonNodeNum = new DataParamType("eCommonNodeNum");
        public static DataParamType eCommonGaussPointNum = new DataParamType("eCommonGaussPointNum");
        public static DataParamType eCommonElemNum = new DataParamType("eCommonElemNum");
        public static DataParamType eCommonElemNodeNum = new DataParamType("eCommonElemNodeNum");
        public static DataParamType eOverconsolidationRatio = new DataParamType("OverconsolidationRatio");
        public static DataParamType eApparentVolumetricHeatCapacity = new DataParamType("ApparentVolumetricHeatCapacity");
        /// <summary>
        /// These are the last initializers in the list, so they are the last calls to Get made
        /// during type initialization. They are separate instances from eLambda, which passes the
        /// plain stem "Lambda".
        /// </summary>
        public static DataParamType eLambdaStage0 = new DataParamType("LambdaStage0");
        public static DataParamType eLambdaStage1 = new DataParamType("LambdaStage1");
    }
}
