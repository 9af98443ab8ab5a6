namespace ProtoTable
{
}
