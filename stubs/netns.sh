#!/bin/sh
# Runs a command inside a private network namespace, so that no mDNS (multicast) traffic leaves
# this machine: its own sysfs (mono reads interface state from /sys), loopback, and a veth pair
# that is Up, since Makaretu.Dns.Multicast only uses interfaces that are Up.
# Usage: stubs/netns.sh COMMAND [ARG...]
exec unshare -n -m sh -c '
  mount -t sysfs sysfs /sys
  ip link set lo up
  ip link add veth0 type veth peer name veth1
  ip addr add 10.77.0.1/24 dev veth0
  ip addr add 10.77.0.2/24 dev veth1
  ip link set veth0 up
  ip link set veth1 up
  ip route add 224.0.0.0/4 dev veth0
  exec "$@"' sh "$@"
