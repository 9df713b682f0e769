namespace FrontEndV1_4.Helper_Classes
{
    // what xFlashItemPrompt returns: the typed description, item number (Description2), price and cost
    public class cFlashItemPromptResult
    {
        public string Description { get; set; } = "";
        public string Description2 { get; set; } = "";
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public bool isContinue { get; set; }
    }
}
