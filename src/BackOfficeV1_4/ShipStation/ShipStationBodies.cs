/*
 * Plain field-only classes whose lowercase public fields carry the JSON names directly. The order
 * body holds the order's fields plus two address bodies, one for billing and one for shipping.
 */
namespace BackOfficeV1_4.ShipStation
{
    // JSON body of a ShipStation "orders/createorder" request (field names as the API spells them).
    public class ShipStationOrderBody
    {
        public string orderNumber, orderKey, orderDate, paymentDate, shipByDate, orderStatus, customerId, customerUsername, customerEmail;
        public ShipStationAddressBody billTo, shipTo;
        /// <summary>
        /// Typed as object, so any value the serializer can write may be placed here.
        /// </summary>
        public object items, dimensions, insuranceOptions, internationalOptions, advancedOptions, weight;
        public string amountPaid, taxAmount, shippingAmount, customerNotes, internalNotes, giftMessage, paymentMethod;
        public bool? gift;
        public string requestedShippingService, carrierCode, serviceCode, packageCode, confirmation, shipDate;
        public int[] tagIds;
    }

    public class ShipStationAddressBody
    {
        public string name, company, street1, street2, street3, city, state, postalCode, country, phone;
        public bool? residential;
    }
}
