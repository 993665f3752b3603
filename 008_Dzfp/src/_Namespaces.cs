// Namespaces the files name in `using` lines that no code provides.
namespace sdk.domain { }
