#!/bin/sh
# Stands in for the Help 2 unregistration, which can't be had here: removes the
# record that RegisterHelp2.bat left in the folder it is given ($1).
rm -f "$1/Help2Registration.txt"
echo "Unregistered the help in $1"
