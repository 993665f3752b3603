// Namespaces that 002's files name in using lines and that no code provides.
namespace AutoPosModel.Vip { }
