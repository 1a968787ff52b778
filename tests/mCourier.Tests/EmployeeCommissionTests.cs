using System.Linq;
using Xunit;
using static mCourier.Tests.InvoiceTests;

namespace mCourier.Tests
{
    public class EmployeeCommissionTests
    {
        [Fact]
        public void Commissions()
        {
            var b = new mCourier_BAL.EmployeeCommission(); int r = R + 70, im = Inv(r), im2 = Inv(r); string c = "CR" + r;
            Assert.Equal(100, b.GET_EmployeeCommission_ForCalc(im + "," + im2)[0].NetForCommission);
            long id = b.saveEmployeeCommission(0, r, b.selMaxCRNo(c), D, 10, 10, "CASH", D, 0, 0, 10, "", 1);
            b.saveEmployeeCommissionDetail(0, id, im, 100, 5, 5, 5, 1); b.saveEmployeeCommissionDetail(0, id, im2, 100, 5, 5, 5, 1);
            Assert.Equal(c + "-00002", b.selMaxCRNo(c));
            Assert.Equal(c + "-00001", b.SEL_EmployeeCommission(id, r)[0].CRNo);
            var d = b.SEL_EmployeeCommissionDetail(id, 0); Assert.Equal(2, d.Count);
            Assert.Single(b.selEmployeeCommForView(im)); Assert.Equal(2, b.RPT_CommissionPaidPrint((int)id).Count);
            Assert.Equal(2, b.GET_CommissionPaidList(r, F, T, r, 0, "").Count);
            Assert.Equal(2, b.GET_InvoiceMaster_ForEmpCommList(0, r, "", 0, "", "", "", 0, 0, 1, 0, c + "-00001").Count);
            b.DeleteEmployeeCommission(d[0].ECDId.Value, id); Assert.Single(b.SEL_EmployeeCommissionDetail(id, 0));
            b.delInvoicRecept(id); Assert.Empty(b.RPT_CommissionPaidPrint((int)id));
        }
    }
}
