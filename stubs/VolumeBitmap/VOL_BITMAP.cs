// Stand-in for the volume bitmap buffer read from a raw volume device (the device's cluster-allocation
// bitmap). msclr only holds a pointer to one, so it has no members.
public struct VOL_BITMAP
{
}
