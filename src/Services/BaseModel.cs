  /*
   * Carries three strings naming a table: catalog, schema and name.
   */
  namespace FrontEndV1_4.Services {
    public class BaseModel {
        public string Table_Catalog { get; set; }
        public string Table_Schema { get; set; }
        public string Table_Name { get; set; }
    }
}
