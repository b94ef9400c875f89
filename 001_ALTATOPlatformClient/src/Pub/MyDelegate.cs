/*
 * Callback delegate types; the second passes an integer progress and a string.
 */
namespace ALTATO.PlatformClient.Pub
{
    public delegate void MyDelegate1();
    public delegate void MyDelegate2(int progress, string s);
}
