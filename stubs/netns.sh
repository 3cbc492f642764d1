#!/bin/bash
# Makes the private network namespace "evteno" that every run and test uses: loopback only,
# multicast routed to lo, so nothing is ever sent on the machine's real interfaces.
if ! ip netns list | grep -qw evteno; then
    ip netns add evteno
    ip netns exec evteno ip link set lo up
    ip netns exec evteno ip link set lo multicast on
    ip netns exec evteno ip route add 224.0.0.0/4 dev lo
fi
