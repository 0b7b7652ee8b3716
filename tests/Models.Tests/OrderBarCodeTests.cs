using Order.Model;
using Xunit;

namespace Models.Tests
{
    /// <summary>The barcode printed for an order id (Tb_Order.EncryptCode) and its decoding.</summary>
    public class OrderBarCodeTests
    {
        [Theory]
        [InlineData(1234567)]
        [InlineData(1000093)]
        [InlineData(10000120)]
        [InlineData(10000123)]
        [InlineData(23456789)]
        public void An_order_barcode_decodes_back_to_its_order_id(int id)
        {
            Assert.Equal(id, Tb_Order.DecryptCode(Tb_Order.EncryptCode(id)));
        }
    }
}
