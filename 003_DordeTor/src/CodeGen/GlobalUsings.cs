// The generated wrappers name CodeGen's handle types and extension methods (Wrap, CreateNewRef,
// ToKotlin) without a using line of their own.
global using CodeGen;
