// Sample track file of the stand-in game install (stubs/game), not a real track.
Hillcrest_24h
{
  TrackName = Hillcrest 24 Hours
  Location = Hillcrest
}
