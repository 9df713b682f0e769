namespace FrontEndV1_4.SalesForms
{
    // the speed-menu layout of the sales screen (Switch to Speed Menu): the same document, tiles and keys
    public class xSpeedMenu : xSalesScreen
    {
    }
}
