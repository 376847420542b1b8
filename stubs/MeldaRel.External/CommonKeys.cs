// Stand-in for the maker's licensing and trial layer (MeldaRel.External): its shared links. Only the members
// ShareWatcher calls.
namespace MeldaRel.External
{
    public static class CommonKeys
    {
        public const string LinkToContact = "http://www.helpdocs.example/contact";
    }
}
