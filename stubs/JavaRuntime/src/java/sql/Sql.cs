// Stand-in for java.sql.Date and java.sql.Timestamp: dates the Groovy adapters (009 org/ralnodor/groovy) cast to.
namespace java.sql
{
    public class Date : java.util.Date
    {
    }

    public class Timestamp : java.util.Date
    {
    }
}
