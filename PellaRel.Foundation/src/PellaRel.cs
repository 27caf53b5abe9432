namespace PellaRel.Foundation
{
    /// <summary>
    /// Has no members; the class only occupies this name.
    /// </summary>
    public class PellaRel
    {

    }
}// end of namespace PellaRel.Foundation
