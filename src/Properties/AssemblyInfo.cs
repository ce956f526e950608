// TR200.Designer.cs imports this namespace; nothing in it is used.
namespace TR200.Properties
{
}
