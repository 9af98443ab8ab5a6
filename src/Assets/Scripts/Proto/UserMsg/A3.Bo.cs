namespace A3.Bo
{
}
