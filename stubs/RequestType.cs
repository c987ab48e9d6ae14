// Stand-in for the request types of Twitter's SDK (a sign-in service).
public enum RequestType
{
	Get,
	Post
}
