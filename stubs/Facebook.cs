// Stand-in for the Facebook SDK for Unity (a sign-in and billing service, not rebuilt): FacebookIAP.cs only imports this namespace.
namespace Facebook.Unity { }
