/*
 * Wraps an OlxUserData value in one settable property, with no logic of its own.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData Data { get; set; }
    }
}
