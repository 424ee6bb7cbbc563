namespace Obsalin
{
    /// <summary>
    /// One gathered lead: the address of its details, and the name and phone read from them.
    /// </summary>
    public class Lead
    {
        public string Url { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
    }
}
