namespace CodeGen {
}
