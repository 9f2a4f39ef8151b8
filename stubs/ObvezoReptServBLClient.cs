// Stand-in for the report service's client: the library keeps it but calls none of its members.
public class ObvezoReptServBLClient
{
}
