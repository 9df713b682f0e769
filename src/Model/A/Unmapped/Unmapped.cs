namespace Model.Unmapped
{
    public class CompanyInterestRate { }
    public class Response { }
    public class Place { }
}
