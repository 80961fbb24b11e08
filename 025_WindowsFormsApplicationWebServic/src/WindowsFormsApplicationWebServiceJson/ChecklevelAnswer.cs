/*
 * Holds one denomination entry from the level query: ClassCashDro.CheckLevels copies each
 * same-named JSON key into these properties as plain strings (a missing key leaves null) and adds
 * one instance per entry to ListCheckLevelAnswer.
 */
namespace WindowsFormsApplicationWebServiceJson
{
    public class ChecklevelAnswer
    {
        public string CurrencyId { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
        public string Destination { get; set; }
        public string MinLevel { get; set; }
        public string MaxLevel { get; set; }
        public string DepositLevel { get; set; }
        public string MaxPiecesExchange { get; set; }
        public string MaxPiecesChange { get; set; }
        public string State { get; set; }
        public string Image { get; set; }
        public string LevelRecycler { get; set; }
        public string LevelCasete { get; set; }
    }
}
