namespace ProcessView
{
}
