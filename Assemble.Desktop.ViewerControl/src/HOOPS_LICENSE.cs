/// <summary>
/// Holds the license key string passed when creating the HPS world.
/// </summary>
public class HOOPS_LICENSE
{
    public static readonly string KEY = "<HOOPS_LICENSE_KEY>";
}

public class VISUALIZE_LICENSE : HOOPS_LICENSE
{
}
