/*
 * The two remotes a binary resource may come from: Oss or Pg.
 */
namespace DordeTor.Foundation.Models
{
    public enum BinaryResourceRemote
    {
        Oss,
        Pg
    }
}
