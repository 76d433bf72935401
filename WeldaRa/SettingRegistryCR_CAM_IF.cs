/*
 * Holds six measured ADC readings from the headphone and mic checks as doubles. initAllValue
 * resets all six to the UNDEFINE_VALUE sentinel, so a reading never set afterwards still equals
 * -9999.99.
 */
using System.Xml.Serialization;

namespace WeldaRa
{
    public class SettingRegistryCR_CAM_IF : SettingBaseTmp
    {
        /// <summary>
        /// Each field keeps its last value until it is set, so without this call, readings from an
        /// earlier run stay in place.
        /// </summary>
        public void initAllValue()
        {
            CheckHeadphoneR_AmpR.set(UNDEFINE_VALUE);                    //>  ***ADC R-R
            CheckHeadphoneR_AmpL.set(UNDEFINE_VALUE);                    //>  ***ADC L-R
            CheckHeadphoneL_AmpR.set(UNDEFINE_VALUE);                    //>  ***ADC R-L
            CheckHeadphoneL_AmpL.set(UNDEFINE_VALUE);                    //>  ***ADC L-L
            Checkmic_MicSamplingSilent_AmpAve.set(UNDEFINE_VALUE);       //>  ***ADC Silent
            Checkmic_MicAamplingSignal_AmpAve.set(UNDEFINE_VALUE);       //>  ***ADC Sound  
        }

        /// <summary>
        /// The field is static but not readonly, so assigning it elsewhere would change the
        /// sentinel that every later initAllValue call writes.
        /// </summary>
        public static double UNDEFINE_VALUE = -9999.99;

        /// <summary>
        /// Fields start as new ExpDouble() defaults, not the sentinel; only initAllValue writes
        /// -9999.99.
        /// </summary>
        public ExpDouble CheckHeadphoneR_AmpR = new ExpDouble();                    //>  ***ADC R-R
        public ExpDouble CheckHeadphoneR_AmpL = new ExpDouble();                    //>  ***ADC L-R
        public ExpDouble CheckHeadphoneL_AmpR = new ExpDouble();                    //>  ***ADC R-L
        public ExpDouble CheckHeadphoneL_AmpL = new ExpDouble();                    //>  ***ADC L-L
        public ExpDouble Checkmic_MicSamplingSilent_AmpAve = new ExpDouble();       //>  ***ADC Silent
        public ExpDouble Checkmic_MicAamplingSignal_AmpAve = new ExpDouble();       //>  ***ADC Sound  
    }
}
