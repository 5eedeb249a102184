/*
 * Groups systems; both constructors only call the parameterless base constructor.
 */
using Entitas;

public class Feature : Systems
{
    public Feature(string name) : base()
    {
    }

    public Feature() : base()
    {
    }
}
