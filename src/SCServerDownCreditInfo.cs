namespace StarChef
{
    /// <summary>
    /// A credit the server grants after it was down; an id of 0 means there is none.
    /// </summary>
    public class SCServerDownCreditInfo
    {
        public uint serverDownCreditId;
    }
}
