using System.Collections.Generic;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.AttributeIdTable
{
    /// <summary>
    /// What an attribute holds. The kind of a method's, a value's and an enumeration's attribute
    /// is the number GetTLOAttributeId takes for it.
    /// </summary>
    public enum eAttrKind
    {
        Handling = 1,
        Method = 2,
        Unit = 3,
        Label = 4,
        Value = 7,
        Enumeration = 8,
        PreEditActions,
        PostEditActions,
        PostReadActions,
        PostWriteActions
    }

    /// <summary>
    /// Finds attributes by the ids and names the device description gives their objects: the
    /// TLO id (= DD item id) of a variable or method, a parameter's "BLOCK.n.PARAM" name, a
    /// method's name.
    /// </summary>
    public static class CAttributeIdTable
    {
        private static readonly Dictionary<(short, eAttrKind), eAttributeIdx> s_ByTLO = new Dictionary<(short, eAttrKind), eAttributeIdx>();
        private static readonly Dictionary<string, eAttributeIdx> s_ByName = new Dictionary<string, eAttributeIdx>();
        private static readonly Dictionary<string, eAttributeIdx> s_MethodByName = new Dictionary<string, eAttributeIdx>();
        private static readonly Dictionary<(eParamIdx, eAttrKind), eAttributeIdx> s_ByParameter = new Dictionary<(eParamIdx, eAttrKind), eAttributeIdx>();

        static CAttributeIdTable()
        {
            for (int i = 0; i < CAttributeComputation.Attribute_const.Length; i++)
            {
                tAttribute_const a = CAttributeComputation.Attribute_const[i];
                if (a.tlo_id != 0)
                    s_ByTLO[(a.tlo_id, a.kind)] = (eAttributeIdx)i;
                if (a.kind == eAttrKind.Value)
                    s_ByName[CDeviceInteraction.Param_const[(int)a.param].name] = (eAttributeIdx)i;
                if (a.kind == eAttrKind.Method)
                    s_MethodByName[a.name] = (eAttributeIdx)i;
                else if (a.param != eParamIdx.noParamIdx && a.kind != eAttrKind.Unit)
                    s_ByParameter[(a.param, a.kind)] = (eAttributeIdx)i;
            }
        }

        /// <summary>
        /// kind 2: the method with that id, 7: the value of the variable, 8: its enumeration.
        /// </summary>
        public static eAttributeIdx GetTLOAttributeId(short tloId, int kind)
        {
            return s_ByTLO[(tloId, (eAttrKind)kind)];
        }

        public static eTLOKind GetTLOKind(short tloId)
        {
            if (s_ByTLO.ContainsKey((tloId, eAttrKind.Method)))
                return eTLOKind.TLO_METHOD;
            if (s_ByTLO.ContainsKey((tloId, eAttrKind.Value)))
                return eTLOKind.TLO_VARIABLE;
            return eTLOKind.HART_TLO_ID_NONE;
        }

        /// <summary>
        /// The value attribute of the parameter named "BLOCK.n.PARAM" (a record member
        /// "BLOCK.n.PARAM.MEMBER"), in any case.
        /// </summary>
        public static eAttributeIdx GetParameterValueAttribute(string name)
        {
            return s_ByName[name.ToUpperInvariant()];
        }

        /// <summary>
        /// The attribute of the DD method with that name, e.g.
        /// "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS".
        /// </summary>
        public static eAttributeIdx GetMethodAttribute(string name)
        {
            return s_MethodByName[name];
        }

        /// <summary>
        /// The parameter's attribute of that kind, when it has one.
        /// </summary>
        internal static bool TryGetParameterAttribute(eParamIdx param, eAttrKind kind, out eAttributeIdx attr)
        {
            return s_ByParameter.TryGetValue((param, kind), out attr);
        }

        internal static IEnumerable<string> MethodNames
        {
            get { return s_MethodByName.Keys; }
        }
    }

    public static class CAttributeIdx
    {
        public static eParamIdx ValueAttrIdx2ParamIdx(eAttributeIdx attr)
        {
            return CAttributeComputation.Attribute_const[(int)attr].param;
        }

        public static eAttributeIdx ParamIdx2ValueAttrIdx(eParamIdx param)
        {
            return CDeviceInteraction.Param_const[(int)param].value_attr;
        }
    }
}
