#!/bin/bash
# Makes the private network namespace $NETNS (default "evteno") that every run and test uses: loopback
# only, multicast routed to lo, so nothing is ever sent on the machine's real interfaces.
NETNS=${NETNS:-evteno}
if ! ip netns list | grep -qw $NETNS; then
    ip netns add $NETNS
    ip netns exec $NETNS ip link set lo up
    ip netns exec $NETNS ip link set lo multicast on
    ip netns exec $NETNS ip route add 224.0.0.0/4 dev lo
fi
