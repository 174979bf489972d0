// Sample track file of the stand-in game install (stubs/game), not a real track.
Lakeside_Club
{
  TrackName = Lakeside Club
  Location = Lakeside
}
