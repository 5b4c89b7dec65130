namespace ixroRa.Common.Framework
{
    /// <summary>
    /// Direction of movement through the view stack during a lookup.
    /// </summary>
    public enum EnumTrybLookup
    {
		// Przejście w dół stosu
        Down,
		// Przejście w górę stosu
        Up,
		// Próba przejścia w górę stosu; jeżeli to niemożliwe, to w dół stosu
        UpDown
    }
}
