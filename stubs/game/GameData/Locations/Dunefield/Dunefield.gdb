// Sample track file of the stand-in game install (stubs/game), not a real track.
Dunefield
{
  TrackName = Dunefield
  Location = Dunefield
}
