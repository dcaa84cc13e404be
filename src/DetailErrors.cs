/*
 * Holds a response flag and an error message, both settable.
 */
namespace Valtavia
{
    public class DetailErrors
    {
        public bool Response { get; set; }

        public string Error { get; set; }
    }
}
