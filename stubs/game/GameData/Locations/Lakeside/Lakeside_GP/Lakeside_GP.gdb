// Sample track file of the stand-in game install (stubs/game), not a real track.
Lakeside_GP
{
  TrackName = Lakeside Grand Prix
  Location = Lakeside
}
