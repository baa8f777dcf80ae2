/// <summary>
/// HasSymbolAndMatch equals HasSymbol and HasMatch combined as bits, 1 plus 2.
/// </summary>
internal enum MatchState
{
    HasSymbol = 1,
    HasMatch = 2,
    HasSymbolAndMatch = 3
}
