/*
 * Four ShipStation order states, spelled lowercase with underscores and valued 0 to 3.
 */
namespace BackOfficeV1_4.ShipStation
{
    public enum ShipStationOrderStatus
    {
        awaiting_payment,
        awaiting_shipment,
        shipped,
        on_hold
    }


}
