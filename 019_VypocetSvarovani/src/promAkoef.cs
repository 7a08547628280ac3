/// <summary>The coefficient row that CoefficientEditForm edits: its id and its type.</summary>
public class promAkoef
{
    public int id;
    public string typ;
}
