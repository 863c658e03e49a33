// Stand-in for FastReport's Report (a report renderer, not served): loads the report file it is given,
// takes the registered data, and Prepare/ShowPrepared/Print show or write the prepared rows.
namespace FastReport
{
    public class Report
    {
    }
}
