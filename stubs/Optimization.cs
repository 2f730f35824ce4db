// Stand-in for the namespace of Microsoft.AspNet.Web.Optimization, which no registry here serves:
// the precompiled view imports it and calls nothing in it.
namespace System.Web.Optimization { }
