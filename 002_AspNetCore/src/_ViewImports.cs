using NwndSpWa;
using NwndSpWaAPI;
