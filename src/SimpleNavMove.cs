/// <summary>
/// Adds nothing to Destination, so all its behaviour comes from there.
/// </summary>
public class SimpleNavMove : Destination
{
}
