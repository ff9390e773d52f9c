using System.Collections.Generic;

namespace LinkConfiguration
{
    /// <summary>
    /// The parameter values gathered from the configuration screens (Factory.ParamIdValueList)
    /// or read back from the controller (Factory.ParamIdResponseValueList), in the order they
    /// were added.
    /// </summary>
    internal class ParameterList : List<ParameterValueSet>
    {
        /// <summary>
        /// The first entry for the parameter whose numeric id is intParameterId, or null when the
        /// list holds none.
        /// </summary>
        public ParameterValueSet Find(int intParameterId)
        {
            return base.Find(delegate(ParameterValueSet objParameter)
            {
                return intParameterId == (int)objParameter.eParam;
            });
        }

        /// <summary>
        /// The first entry for the parameter, or null when the list holds none.
        /// </summary>
        public ParameterValueSet Find(PARAMETER_ID eParameterId)
        {
            return Find((int)eParameterId);
        }
    }
}
