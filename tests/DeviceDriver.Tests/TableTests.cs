/*
 * Checks the attribute table: each entry with a StartCompute delegate must point at a method named
 * after its own eAttributeIdx value, with DDMethod_ for method entries and StartCompute_ for the
 * others.
 */
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Xunit;

namespace DeviceDriver.Tests
{
    public class TableTests
    {
        [Fact]
        public void Every_computation_and_DD_method_is_registered_for_its_own_attribute()
        {
            int computations = 0, methods = 0;
            for (int i = 0; i < CAttributeComputation.Attribute_const.Length; i++)
            {
                tAttribute_const a = CAttributeComputation.Attribute_const[i];
                if (a.StartCompute == null)
                    continue;
                bool method = a.kind == eAttrKind.Method;
                Assert.Equal((method ? "DDMethod_" : "StartCompute_") + (eAttributeIdx)i, a.StartCompute.Method.Name);
                if (method)
                    methods++;
                else
                    computations++;
            }
            // The fixed totals catch a registration that is added or dropped.
            Assert.Equal(298, computations);
            Assert.Equal(67, methods);
        }
    }
}
