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

        [Fact]
        public void An_order_whose_id_gives_too_short_a_base_keeps_its_stored_barcode()
        {
            // 1000001 gives the base value 9990101, one digit short of what EncryptCode reads.
            Tb_Order order = new Tb_Order { F_Id = 1000001, F_BarCode = "20261217" };
            Assert.Equal("20261217", order.F_BarCode);
            Assert.Equal("3783647", new Tb_Order { F_Id = 1234567 }.F_BarCode);
        }
    }
}
